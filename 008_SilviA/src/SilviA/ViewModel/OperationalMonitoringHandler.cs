/*
 * Loads a StanForD 2010 operational monitoring document, either from a file or from an object, and
 * turns the first machine's records into per-operator summaries for the view. LoadData first adds
 * a generic row at index 0 and then one OperatorInfoMom for each defined operator. Each operator's
 * shifts, time registrations, short stop counts and production figures are also added to the
 * generic row, so that row holds the totals for all operators. AddTimeRegistrationMoms maps each
 * work time record to a TimeRegistrationMom and uses the GetReason overloads to turn standard
 * codes into text from the default code list. The distance, engine time and report time properties
 * convert raw machine values on every read and need a loaded document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using EvdaNix.SilviCalc;
using System.Windows;
using System.Xml.Schema;
using EvdaNix.Schema.StanForD.StanForD2010;
using Microsoft.Win32;
using SilviA.UserControls;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Change notification comes from EventHandlingHelperClass. The SetProperty and
    /// OnPropertyChanged calls below are not defined in this class.
    /// </summary>
    public class OperationalMonitoringHandler : EventHandlingHelperClass
    {
        #region Classdeclarations
        /// <summary>
        /// Assigned only by the LoadOperationalMonitoring overloads and null until then. Every
        /// member that reads Machine[0] therefore throws if it is used before a load.
        /// </summary>
        private OperationalMonitoringType _operationalMonitoring;
        /// <summary>
        /// Built once and shared by all instances. The GetReason overloads look up display text for
        /// standard codes in its definition part.
        /// </summary>
        protected static readonly OperationalMonitoringCodeListType OpMonetCodeList = OperationalMonitoringCodeListType.Default();
        /// <summary>
        /// The selected operator Mom
        /// </summary>
        private OperatorInfoMom _selectedOperator;

        /// <summary>
        /// The operator definitions within the Operational Monitoring file
        /// </summary>
        private SortableObservableCollection<OperatorInfoMom> _operatorList;

        /// <summary>
        /// A list of the Operational Monitoring contact infrormation
        /// </summary>
        private SortableObservableCollection<ContactInformationType> _operatorContactInformationList;

        /// <summary>
        /// Information about the contact information related to the selected OptionType
        /// </summary>
        private ContactInformationType _selectedOperatorContactInformation;
        #endregion

        /// <summary>
        /// Hold the visibilty status for the tab for harvester production
        /// </summary>
        private Visibility _showHarvestedProduction;

        /// <summary>
        /// Hold the visibilty status for the tab for forwarder production
        /// </summary>
        private Visibility _showForwardedProduction;


        #region Properties
        /// <summary>
        /// Leaves all state empty. A LoadOperationalMonitoring call must come before the operator
        /// list or the machine-derived properties are read.
        /// </summary>
        public OperationalMonitoringHandler()
        {

        }


        /// <summary>
        /// Returns the XML OperationalMonitoring part which holds information about the monitoring (date, machine...)
        /// </summary>
        public OperationalMonitoringType OperationalMonitoring => _operationalMonitoring;


        /// <summary>
        /// Different operator properties
        /// </summary>
        public OperatorInfoMom SelectedOperator
        {
            get => _selectedOperator;
            set => SetProperty(ref _selectedOperator, value);
        }

        /// <summary>
        /// A list of diffferent operators in the Operational Monitoring file
        /// </summary>
        public SortableObservableCollection<OperatorInfoMom> OperatorDefinition
        {
            // Created on first read, so LoadData can add to it without assigning it first.
            // Assigning a new collection replaces it and notifies the view.
            get => _operatorList ?? (_operatorList = new SortableObservableCollection<OperatorInfoMom>());
            set => SetProperty(ref _operatorList, value);
        }

        /// <summary>
        /// Returns the total report time which is the report end time minus the report start time.
        /// </summary>
        public string TotalReportTime
        {
            get
            {
                // Only the first machine's report interval is used. Example: a start of 06:00 and
                // an end of 14:30 give a span of 8 hours 30 minutes, which
                // DrfFileHandler.FormatTimeSpan turns into the displayed text. An end before the
                // start gives a negative span.
                var endTime = _operationalMonitoring.Machine[0].ReportInterval.ReportEndTime;
                var totalReportTime = endTime.Subtract(_operationalMonitoring.Machine[0].ReportInterval.ReportStartTime);

                return DrfFileHandler.FormatTimeSpan(totalReportTime);
            }
            // The setter ignores its value, because the text is always recomputed from the
            // document.
            set { }
        }

        /// <summary>
        /// Returns the contact information for the operators.
        /// </summary>
        public SortableObservableCollection<ContactInformationType> OperatorContactInformation
        {
            get
            {
                // The list is built once and then cached. It must first be read after LoadData has
                // filled OperatorDefinition, because a read before that caches an empty list.
                if (_operatorContactInformationList == null)
                {
                    _operatorContactInformationList = new SortableObservableCollection<ContactInformationType>();
                    //Besides the generic operator there can be a list of different operator
                    if (OperatorDefinition.Count > 1)
                    {
                        // Starts at 1 to skip the generic row at index 0, so no contact is listed
                        // for it. With the generic row plus two operators, two contacts are added.
                        // When only the generic row exists, the list stays empty and nothing is
                        // selected.
                        for (var i = 1; i < OperatorDefinition.Count; i++)
                        {
                            _operatorContactInformationList.Add(OperatorDefinition[i].ContactInformation);
                        }

                        // The first read of OperatorContactInformation therefore also sets
                        // SelectedOperatorContactInformation to the first listed operator's
                        // contact, which raises that property's change notification.
                        SelectedOperatorContactInformation = _operatorContactInformationList[0];
                    }
                }
                return _operatorContactInformationList;
            }
            set { }
        }

        /// <summary>
        /// Holds the operator selected in the drop down menu
        /// </summary>
        public ContactInformationType SelectedOperatorContactInformation
        {
            get => _selectedOperatorContactInformation;
            set => SetProperty(ref _selectedOperatorContactInformation, value);
        }

        /// <summary>
        /// Represents the distance the machine has driven. As given in StanForD2010 driven distance is in metre but
        /// Returns the distance travelled in kilometres.
        /// </summary>
        public string DistanceInKm
        {
            get
            {

                // The metre value is parsed with the current culture. An unparsable value gives an
                // empty string. Example: "12345" becomes 12.345 km and is shown as "12.3".
                if (decimal.TryParse(_operationalMonitoring.Machine[0].MachineDrivenDistance, out var distance))
                {
                    var tempDistance = distance / 1000;
                    return tempDistance.ToString("0.0");
                }
                return "";
            }
            // Assigning any value only raises PropertyChanged, so bound views read the getter
            // again. LoadData assigns an empty string for this reason after a load.
            set => OnPropertyChanged(nameof(DistanceInKm));
        }

        /// <summary>
        /// Represents the engine time of the machine. As given in StanForD2010 engine time is in minutes but
        /// Returns the engine time in hours.
        /// </summary>
        public string MachineEngineTimeHours
        {
            get
            {

                // The value is taken as whole minutes. A text with decimals or any unparsable text
                // fails int.TryParse and gives an empty string. Example: "150" makes a span of 150
                // minutes, which is 2.5 hours and is shown as "2.50".
                if (int.TryParse(_operationalMonitoring.Machine[0].MachineEngineTime, out var machineEngineTime))
                {
                    var engineTime = new TimeSpan(0, 0, machineEngineTime, 0);
                    var totalHours = engineTime.TotalHours;
                    return totalHours.ToString("0.00");
                }
                return "";
            }
            // As with DistanceInKm, the setter discards its value and only triggers a refresh.
            set => OnPropertyChanged(nameof(MachineEngineTimeHours));
        }

        /// <summary>
        /// Hold the visibilty status.
        /// </summary>
        public Visibility ShowHarvestedProduction
        {
            get => _showHarvestedProduction;
            set => SetProperty(ref _showHarvestedProduction, value);
        }

        /// <summary>
        /// Hold the visibilty status.
        /// </summary>
        public Visibility ShowForwardedProduction
        {
            get => _showForwardedProduction;
            set => SetProperty(ref _showForwardedProduction, value);
        }

        #region  public OperationalMonitoringCodeListType MonitoringCodeList
        /// <summary>
        /// Returns the OperationalMonitoringCodeListType part from OpMonetCodeList.
        /// </summary>
        public static OperationalMonitoringCodeListType MonitoringCodeList => OpMonetCodeList;
        #endregion
        #region  public OperationalMonitoringCodeListDefinitionType MonitoringCodeListDefinition
        /// <summary>
        /// Returns the OperationalMonitoringCodeListDefinitionType part from OpMonetCodeList.
        /// </summary>
        public static OperationalMonitoringCodeListDefinitionType MonitoringCodeListDefinition => MonitoringCodeList.OperationalMonitoringCodeListDefinition;
        #endregion

        #endregion

        /// <summary>
        /// Deserializes the file and then fills the operator data. If deserialization throws,
        /// _operationalMonitoring is not replaced and LoadData does not run.
        /// </summary>
        public void LoadOperationalMonitoring(string filename)
        {
            _operationalMonitoring = OperationalMonitoringType.Deserialize(filename, true, null);

            LoadData();
        }

        /// <summary>
        /// Uses an already parsed document as it is. It needs at least one Machine with a
        /// ReportInterval, because LoadData reads Machine[0] without checking.
        /// </summary>
        public void LoadOperationalMonitoring(OperationalMonitoringType mom)
        {
            _operationalMonitoring = mom;

            LoadData();
        }

        /// <summary>
        /// Reads the Mom and fill relevant information.
        /// </summary>
        private void LoadData()
        {
            // loopA hands out OperatorIndex values: 0 for the generic row, then 1, 2 and so on for
            // operators in the order GetOperatorList returns them.
            var loopA = 0; //Operator generic index
            // The generic row is built from a language text label, not from an operator
            // definition. Every later step that writes totals treats OperatorDefinition[0] as this
            // row.
            OperatorDefinition.Add(new OperatorInfoMom(new OperatorPresentationRow { OperatorPresentationString = LanguageHandler.GetLanguageText("ProgramsElements", "OperatorLevelGeneric") }));
            OperatorDefinition[0].OperatorIndex = loopA; //The generic operator has no index
            OperatorDefinition[0].ReportIntervalStartTime = _operationalMonitoring.Machine[0].ReportInterval.ReportStartTime;
            OperatorDefinition[0].ReportIntervalEndtime = _operationalMonitoring.Machine[0].ReportInterval.ReportEndTime;
            loopA++; //Operator generic index
            // Both tabs start collapsed. Only the Harvester and Forwarder categories make one of
            // them visible, and every other listed category leaves both hidden.
            ShowHarvestedProduction = Visibility.Collapsed; //Initialize the visibilty status for the tab for harvester production
            ShowForwardedProduction = Visibility.Collapsed; //Initialize the visibilty status for the tab for forwarder production

            switch (_operationalMonitoring.Machine[0].machineCategory)
            {
                case MachineCategoryType.Harvester:
                    ShowHarvestedProduction = Visibility.Visible;
                    break;
                case MachineCategoryType.Forwarder:
                    ShowForwardedProduction = Visibility.Visible;
                    break;
                case MachineCategoryType.combinedbrancher:
                    break;
                case MachineCategoryType.combinedharvester:
                    break;
                case MachineCategoryType.crane:
                    break;
                case MachineCategoryType.mulcher:
                    break;
                case MachineCategoryType.processorbrancher:
                    break;
                case MachineCategoryType.Skidder:
                    break;
                case MachineCategoryType.excavatorbased:
                    break;
            }

            // Copies the first machine's IndividualMachineWorkTime records. The copy is shared by
            // every operator's AddTimeRegistrationMoms call. It stays empty when the document has
            // no such records, and that call then returns at once.
            var totalRunTimes = new List<IndividualMachineWorkTimeType>();

            //Find individual Mom's for the machine run time. These are used by the TimeRegistrationMom.
            if (_operationalMonitoring.Machine[0].IndividualMachineWorkTime != null)
            {
                if (_operationalMonitoring.Machine[0].IndividualMachineWorkTime.Any())
                {
                    //Create TimeRegistrations for every IndividualMachineWorkTime (the machine run time)
                    foreach (var singleRunTime in _operationalMonitoring.Machine[0].IndividualMachineWorkTime)
                    {
                        totalRunTimes.Add(singleRunTime);
                    }
                }
            }

            {

                // Each operator definition becomes one row. The OperatorKey on the presentation
                // row is the string that every later record filter compares against
                // OperatorKey.ToString().
                foreach (var operatorInfoMom in SilviA.Classes.OperatorPresentationHandler.GetOperatorList(_operationalMonitoring.Machine[0].OperatorDefinition, false))
                {
                    var singleOperator =
                        new OperatorInfoMom(
                            operatorInfoMom); //Create an instance of OperatorInfoMom from the presentation tag.

                    //Add a unique index to this shift.
                    singleOperator.OperatorIndex = loopA;

                    //We should add shift time for this operator
                    if (_operationalMonitoring.Machine[0].OperatorLoginEvent != null)
                    {
                        // Events are taken in document order and are not sorted by time, so the
                        // Login and Logout pairing below depends on that order.
                        var loginEvents = _operationalMonitoring.Machine[0].OperatorLoginEvent.Where(c =>
                            c.OperatorKey.ToString() == operatorInfoMom.OperatorKey).ToArray();

                        for (var e = 0; e < loginEvents.Length; e++)
                        {
                            var singleLoginEvent = loginEvents[e];
                            // Only a Login starts a shift. A Logout that does not come directly
                            // after a Login is skipped, and a Login followed by another Login
                            // leaves the first shift without an end time. Example: Login, Logout,
                            // Login gives one closed shift and one open shift.
                            if (singleLoginEvent.operatorLoginEventCategory ==
                                OperatorLoginEventCategoryType.Login)
                            {
                                var newShiftTime = new ShiftTime
                                {
                                    StartTime = new ShiftTimeObject
                                    {
                                        Time = singleLoginEvent.EventTime,
                                        TimeSet = true
                                    }
                                };

                                // The same ShiftTime object goes into the operator's list and the
                                // generic row's list, so the EndTime set further down shows in
                                // both.
                                singleOperator.ShiftTimeList.Add(newShiftTime);
                                OperatorDefinition[0].ShiftTimeList.Add(newShiftTime);

                                // A Login that is the last event leaves its shift open.
                                if (e + 1 >= loginEvents.Length)
                                    break;

                                //A logout directly after the login ends this shift
                                var nextLoginEvent = loginEvents[e + 1];
                                if (nextLoginEvent.operatorLoginEventCategory ==
                                    OperatorLoginEventCategoryType.Logout)
                                {
                                    newShiftTime.EndTime = new ShiftTimeObject
                                    {
                                        Time = nextLoginEvent.EventTime,
                                        TimeSet = true
                                    };
                                    // Skips the Logout that was just used, so the loop continues
                                    // with the event after it.
                                    e++;
                                }
                            }
                        }
                    }


                    //HANDLE TIMEREGISTRATIONS
                    AddTimeRegistrationMoms(totalRunTimes, singleOperator);

                    //HANDLE SHORTDOWNTIMES
                    if (_operationalMonitoring.Machine[0].IndividualShortDownTime != null)
                    {
                        // Makes one bucket per whole minute of the monitoring filter time, which
                        // is treated as seconds and divided with integer division. Example: a
                        // filter of "150" gives 2 buckets with lower limits 0 and 60. A filter
                        // under 60 gives no buckets, and then no stop is counted.
                        var maxCells = Convert.ToInt32(
                            _operationalMonitoring.Machine[0].MonitoringSettings[0].MonitoringFilterTimeDown) / 60;
                        for (var d = 0; d < maxCells; d++)
                        {
                            singleOperator.ShortDownTimeList.Add(new ShortDownTime { LowerTimeLimit = d * 60 });

                            // The generic row gets its buckets only once, while the operator with
                            // index 1 is processed. Every later operator adds its counts into
                            // those same buckets by position.
                            if (singleOperator.OperatorIndex == 1)
                                OperatorDefinition[0].ShortDownTimeList.Add(new ShortDownTime { LowerTimeLimit = d * 60 });
                        }

                        foreach (var singleRunTime in _operationalMonitoring.Machine[0].IndividualShortDownTime.Where(c =>
                            c.OperatorKey.ToString() == operatorInfoMom.OperatorKey))
                        {
                            // Stops are matched to this operator by OperatorKey. Each count is
                            // added to the operator's bucket and to the generic row's bucket at
                            // the same index.
                            var duration = Convert.ToInt32(singleRunTime.MonitoringTimeLength);
                            // A stop goes into the bucket whose 60 second range holds its
                            // duration. With limits 0, 60, 120, a 90 second stop lands in the 60
                            // bucket. A stop longer than the last limit goes into the last bucket.
                            for (var i = 0; i < singleOperator.ShortDownTimeList.Count; i++)
                            {
                                if (duration < singleOperator.ShortDownTimeList[i].LowerTimeLimit + 60 ||
                                    i == singleOperator.ShortDownTimeList.Count - 1)
                                {
                                    singleOperator.ShortDownTimeList[i].NumberOfDownTimes += 1;
                                    OperatorDefinition[0].ShortDownTimeList[i].NumberOfDownTimes += 1;
                                    break;
                                }
                            }
                        }

                    }

                    // The index was already assigned to this operator above, so this increment
                    // prepares the next operator's index.
                    loopA++; //increment the operator index
                    OperatorDefinition.Add(singleOperator); //Add the operator to the operator list.

                    // These calls run after the operator has been added to OperatorDefinition,
                    // because the extension builders look the operator up there by key to read its
                    // name.
                    singleOperator.IndividualMachineWorkTimeTypeExtensions =
                        GetIndividualMachineWorkTimeTypeExtensions(singleOperator.OperatorKey);
                    singleOperator.IndividualMachineDownTimeTypeExtensions =
                        GetIndividualMachineDownTimeTypeExtensions(singleOperator.OperatorKey);
                }

                // The generic row starts as the selection, so the view first shows totals over all
                // operators.
                SelectedOperator = OperatorDefinition[0];
                // These assignments only fire change notifications, so the view reads the
                // converted distance and engine time again from the new document.
                DistanceInKm = "";
                MachineEngineTimeHours = "";

            }
        }

        /// <summary>
        /// Adds time registrations from a IndividualMonitoringWorkType element to a given operator
        /// </summary>
        /// <param name="runTimes">The run times</param>
        /// <param name="installedOperator">The operator</param>
        private void AddTimeRegistrationMoms(IEnumerable<IndividualMachineWorkTimeType> runTimes, OperatorInfoMom installedOperator)
        {
            // Empty or missing input adds nothing.
            if (runTimes == null || !runTimes.Any())
                return;

            //Add time registrationMoms for this operator
            foreach (var singleRunTime in runTimes.Where(c =>
                c.OperatorKey.ToString() == installedOperator.OperatorKey))
            {
                // One TimeRegistrationMom is made per record of this operator. TimeLength is the
                // record's MonitoringTimeLength converted to int with the current culture.
                var time = new TimeRegistrationMom
                {
                    StartTime = singleRunTime.MonitoringStartTime,
                    TimeLength = Convert.ToInt32(singleRunTime.MonitoringTimeLength, CultureInfo.CurrentCulture),
                    ObjectKey = singleRunTime.ObjectKey.ToString()
                };

                // Distance, engine time and fuel are copied only when the record carries
                // OtherMachineData. Otherwise they keep their default values.
                if (singleRunTime.OtherMachineData != null)
                {
                    time.Distance = Convert.ToInt32(singleRunTime.OtherMachineData.DrivenDistance, CultureInfo.CurrentCulture);
                    time.FuelConsumption =
                        Convert.ToInt32(singleRunTime.OtherMachineData.FuelConsumption);
                    time.EngineTime =
                        Convert.ToInt32(singleRunTime.OtherMachineData.EngineTime, CultureInfo.CurrentCulture);
                    time.FuelConsumption =
                        Convert.ToInt32(singleRunTime.OtherMachineData.FuelConsumption);
                }

                // Item holds one of three record kinds: run time, unutilized time or downtime. An
                // Item of any other type leaves TimeRegistrationType unset on this registration.
                switch (singleRunTime.Item)
                {
                    case MachineRunTimeCategoryType category:
                        {
                            switch (category.Value)
                            {
                                // Processing and terrain travel each map to their own type. Other
                                // and any unlisted run time category count as other work.
                                case MachineRunTimeCategoryListType.Processing:
                                    time.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
                                    break;
                                case MachineRunTimeCategoryListType.Terraintravel:
                                    time.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
                                    break;
                                case MachineRunTimeCategoryListType.other:
                                default:
                                    time.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
                                    break;
                            }

                            break;
                        }
                    case IndividualUnutilizedTimeCategoryType unutilized:
                        switch (unutilized.Value)
                        {
                            // Only the exact text "mealBreak" counts as a meal break. Every other
                            // unutilized category, "meal" included, maps to OTHER_UNUTILIZEDTIME.
                            case "mealBreak":
                                time.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
                                break;
                            case "meal":
                            default:
                                time.TimeRegistrationType = TimeRegistrationType.OTHER_UNUTILIZEDTIME;
                                break;
                        }

                        break;
                    case MachineDownTimeType machineDownType:
                        {
                            // For each downtime kind, the description comes from the matching
                            // GetReason overload. The manufacturer code and its description fall
                            // back to empty strings when the record has no manufacturer code.
                            switch (machineDownType.Item)
                            {
                                case RepairType repair:
                                    time.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;
                                    time.Description = GetReason(repair);
                                    time.ManufacturerCode = repair.RepairManufacturerCode?.Code ?? "";
                                    time.ManufacturerCodeDescription = repair.RepairManufacturerCode?.CodeDescription ?? "";
                                    break;
                                case DisturbanceType disturbance:
                                    time.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;
                                    time.Description = GetReason(disturbance);
                                    time.ManufacturerCode = disturbance.DisturbanceManufacturerCode?.Code ?? "";
                                    time.ManufacturerCodeDescription = disturbance.DisturbanceManufacturerCode?.CodeDescription ?? "";
                                    break;
                                case MaintenanceType maintenance:
                                    time.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;
                                    time.Description = GetReason(maintenance);
                                    time.ManufacturerCode = maintenance.MaintenanceManufacturerCode?.Code ?? "";
                                    time.ManufacturerCodeDescription = maintenance.MaintenanceManufacturerCode?.CodeDescription ?? "";
                                    break;
                                case OtherMachineDownTimeType otherMachineDownTime:
                                    // Shift-related delays and unknown codes both map to
                                    // OTHER_DOWNTIME. Only trailer and waiting for repair get
                                    // their own types.
                                    switch (otherMachineDownTime.OtherMachineDownTimeStandardCode.Value)
                                    {
                                        case "driverWorkShiftDelay":
                                        case "shiftChange":
                                            time.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
                                            break;
                                        case "trailer":
                                            time.TimeRegistrationType = TimeRegistrationType.TRAILER;
                                            break;
                                        case "waitingForRepair":
                                            time.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;
                                            break;
                                        default:
                                            time.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
                                            break;
                                    }

                                    time.Description = GetReason(otherMachineDownTime);
                                    time.ManufacturerCode = otherMachineDownTime.OtherMachineDownTimeManufacturerCode?.Code ?? "";
                                    time.ManufacturerCodeDescription = otherMachineDownTime.OtherMachineDownTimeManufacturerCode?.CodeDescription ?? "";
                                    break;
                            }

                            break;
                        }
                }

                // Harvested and forwarded production is read only when the machine defines species
                // groups. Without them no production or fuel totals are gathered, forwarders
                // included.
                if (_operationalMonitoring.Machine[0].SpeciesGroupDefinition != null)
                {
                    if (singleRunTime.OtherMachineData != null)
                    {
                        if (singleRunTime.OtherMachineData.Items != null)
                        {
                            foreach (var singleItem in singleRunTime.OtherMachineData.Items)
                            {
                                if (singleItem is HarvesterDataType harvest)
                                {
                                    // A new info object is made for each HarvesterDataType item.
                                    // Each ProductionPerSpecieInfoList entry therefore describes
                                    // one item, and items for the same species are not merged
                                    // here.
                                    var info = new HarvestedProductionPerSpecieInfo
                                    {
                                        SpeciesGroupKey = harvest.SpeciesGroupKey.ToString(),
                                        SpecieName = GetOwnSpecieName(harvest.SpeciesGroupKey.ToString()),
                                        SpecieGroupUserID = GetOwnSpecieUserID(harvest.SpeciesGroupKey.ToString())
                                    };

                                    // Single-tree processing and plain terrain travel count toward
                                    // NoStems. Multi-tree processing and bunched terrain travel
                                    // count toward NoStemsBunched. Other categories add no stems.
                                    switch (harvest.ProcessingCategory)
                                    {
                                        case ProcessingCategoryType.SingleTreeProcessing:
                                        case ProcessingCategoryType.terrainTravel:
                                            info.NoStems +=
                                                Convert.ToInt32(harvest
                                                    .NumberOfHarvestedStems); //Add number of stems to existing production
                                            break;
                                        case ProcessingCategoryType.MultiTreeProcessing:
                                        case ProcessingCategoryType.terrainTravelBunched:
                                            info.NoStemsBunched +=
                                                Convert.ToInt32(harvest.NumberOfHarvestedStems);
                                            break;
                                    }

                                    // Each volume category adds to its own total. Categories not
                                    // listed are ignored, and repeated entries of one category are
                                    // summed.
                                    foreach (var harvestedLogsType in harvest.TotalVolumeOfHarvestedLogs)
                                        switch (harvestedLogsType.harvestedLogsVolumeCategory)
                                        {
                                            //Is there any bunched here
                                            case HarvestedLogsVolumeCategoryType.solidDenseSubstance:
                                                info.VolumeSub += harvestedLogsType.Value;
                                                break;
                                            case HarvestedLogsVolumeCategoryType.m3sob:
                                                info.VolumeSob += harvestedLogsType.Value;
                                                break;
                                            case HarvestedLogsVolumeCategoryType.solidUnderBarkBunched:
                                                info.VolumeBunchedSub += harvestedLogsType.Value;
                                                break;
                                            case HarvestedLogsVolumeCategoryType.solidOverBarkBunched:
                                                info.VolumeBunchedSob += harvestedLogsType.Value;
                                                break;
                                        }

                                    time.ProductionPerSpecieInfoList.Add(info);
                                }
                                else if (singleItem is ForwarderDataType forwarder)
                                {
                                    // The forwarded summaries for this operator and for the
                                    // generic row are created on the first forwarder item. After
                                    // that they accumulate over all later records.
                                    if (installedOperator.ForwardedProductionListSummarized == null)
                                        installedOperator.ForwardedProductionListSummarized = new ForwardedProduction();

                                    if (OperatorDefinition[0].ForwardedProductionListSummarized == null)
                                        OperatorDefinition[0].ForwardedProductionListSummarized = new ForwardedProduction();

                                    //Add this forwarded information estimation type
                                    var deliveryEstimate = new DeliveryEstimationType();

                                    // The estimation method and unit are taken only from the first
                                    // forwarder item seen for this operator, because
                                    // ForwarderEstimationMethod is no longer empty after that. The
                                    // generic row is overwritten by each operator's first item, so
                                    // it ends with the values of the last operator that had
                                    // forwarder data.
                                    if (string.IsNullOrEmpty(installedOperator.ForwarderEstimationMethod))
                                    {
                                        // A method or unit value outside the listed cases throws
                                        // ArgumentOutOfRangeException, which ends LoadData for the
                                        // whole document.
                                        switch (forwarder.DeliveryDefinitionEstimation.DeliveryEstimationMethod)
                                        {
                                            case DeliveryEstimationMethodType.manual:
                                                deliveryEstimate.DeliveryEstimationMethod =
                                                    DeliveryEstimationMethodType.manual;
                                                break;
                                            case DeliveryEstimationMethodType.@fixed:
                                                deliveryEstimate.DeliveryEstimationMethod =
                                                    DeliveryEstimationMethodType.@fixed;
                                                break;
                                            case DeliveryEstimationMethodType.weighing:
                                                deliveryEstimate.DeliveryEstimationMethod =
                                                    DeliveryEstimationMethodType.weighing;
                                                break;
                                            case DeliveryEstimationMethodType.automatic:
                                                deliveryEstimate.DeliveryEstimationMethod =
                                                    DeliveryEstimationMethodType.automatic;
                                                break;
                                            default:
                                                throw new ArgumentOutOfRangeException();
                                        }

                                        switch (forwarder.DeliveryDefinitionEstimation.DeliveryEstimationUnit)
                                        {
                                            case DeliveryEstimationUnitType.solidDenseSubstance:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidDenseSubstance;
                                                break;
                                            case DeliveryEstimationUnitType.solidOverBarkT:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidOverBarkT;
                                                break;
                                            case DeliveryEstimationUnitType.solidOverBarkM3Sob:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidOverBarkM3Sob;
                                                break;
                                            case DeliveryEstimationUnitType.solidUnderBarkM3Sub:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidUnderBarkM3Sub;
                                                break;
                                            case DeliveryEstimationUnitType.loadSize:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.loadSize;
                                                break;
                                            case DeliveryEstimationUnitType.solidUnderBarkTunderBarkT:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidUnderBarkTunderBarkT;
                                                break;
                                            case DeliveryEstimationUnitType.solidOverBarkMass:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidOverBarkMass;
                                                break;
                                            case DeliveryEstimationUnitType.solidUnderBarkVolume:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.solidUnderBarkVolume;
                                                break;
                                            case DeliveryEstimationUnitType.unspecified:
                                                deliveryEstimate.DeliveryEstimationUnit =
                                                    DeliveryEstimationUnitType.unspecified;
                                                break;
                                            default:
                                                throw new ArgumentOutOfRangeException();
                                        }

                                        // The chained assignment stores the same description text
                                        // on both the operator and the generic row.
                                        var estimationMethod = OperatorDefinition[0].ForwarderEstimationMethod =
                                            installedOperator.ForwarderEstimationMethod =
                                                forwarder.DeliveryDefinitionEstimation
                                                    .GetDeliveryEstimationMethodDescription();
                                        var estimationUnit = OperatorDefinition[0].ForwarderEstimationUnit =
                                                installedOperator.ForwarderEstimationUnit =
                                                    forwarder.DeliveryDefinitionEstimation
                                                        .GetDeliveryEstimationUnitDescription();
                                    }

                                    // Load counts add up across all forwarder items for both the
                                    // operator and the generic row.
                                    installedOperator.ForwardedProductionListSummarized.NoLoads +=
                                        Convert.ToInt32(forwarder.NumberOfLoads);
                                    OperatorDefinition[0].ForwardedProductionListSummarized.NoLoads +=
                                        Convert.ToInt32(forwarder.NumberOfLoads);

                                    // Only the solidDenseSubstance volume is used. When several
                                    // entries have that category, the last one wins, and a zero or
                                    // missing value adds nothing.
                                    var tempValue = 0m;
                                    foreach (var forwardedVolumeType in forwarder.TotalForwardedVolume)
                                    {
                                        if (forwardedVolumeType.forwardedVolumeCategory ==
                                            ForwardedVolumeCategoryType.solidDenseSubstance)
                                        {
                                            tempValue = forwardedVolumeType.Value;
                                        }
                                    }

                                    if (tempValue != 0m)
                                    {
                                        installedOperator.ForwardedProductionListSummarized.TotalVolume +=
                                            Convert.ToDecimal(tempValue);
                                        OperatorDefinition[0].ForwardedProductionListSummarized.TotalVolume +=
                                            Convert.ToDecimal(tempValue);
                                    }

                                    //Add weight
                                    if (forwarder.ForwardedGreenMassSpecified)
                                    {
                                        // Green mass is added only when the document marks it as
                                        // specified.
                                        installedOperator.ForwardedProductionListSummarized.TotalWeight +=
                                            forwarder.ForwardedGreenMass;
                                        OperatorDefinition[0].ForwardedProductionListSummarized.TotalWeight += forwarder.ForwardedGreenMass;
                                    }
                                
                                }

                            }

                            // Adds the run time's fuel once per run time, once the forwarded
                            // summary exists.
                            if (installedOperator.ForwardedProductionListSummarized != null)
                                installedOperator.ForwardedProductionListSummarized.TotalFuel += singleRunTime.OtherMachineData.FuelConsumption;
                            // The generic row's fuel grows by the same amount, so it holds the
                            // fuel of every operator's records.
                            if (OperatorDefinition[0].ForwardedProductionListSummarized != null)
                                OperatorDefinition[0].ForwardedProductionListSummarized.TotalFuel += singleRunTime.OtherMachineData.FuelConsumption;
                        }
                    }
                }

                // The registration is added even when no Item case matched, so every record of the
                // operator appears in its list.
                installedOperator.TimeRegistrationList.Add(time);

                //Add all times to operator 1 (generic operator)
                OperatorDefinition[0].TimeRegistrationList.Add(time);

            }
        }


        /// <summary>
        /// Finds the reason for disutrbance done by using information from the extension.
        /// </summary>
        /// <param name="disturbance"></param>
        /// <returns></returns>
        private static string GetReason(DisturbanceType disturbance)
        {
            //Standard disturbance code:
            var result =
                MonitoringCodeListDefinition.DownTime.DisturbanceStandardCode.Where(c =>
                    c.disturbanceStandardName == disturbance.DisturbanceStandardCode.Value).Select(p => p.Value).FirstOrDefault() ?? disturbance.DisturbanceStandardCode.Value;

            // The code list maps standard names to display text. When the record's code is not in
            // the list, the raw standard code is returned, so the result is null only when that
            // raw value is null.
            return result;
        }

        /// <summary>
        /// Finds the reason for maintenance done by using information from the extension.
        /// </summary>
        /// <param name="maintenance"></param>
        /// <returns></returns>
        private static string GetReason(MaintenanceType maintenance)
        {
            //Standard maintenance code:
            var result =
                MonitoringCodeListDefinition.DownTime.MaintenanceStandardCode.Where(c =>
                    c.maintenanceStandardName == maintenance.MaintenanceStandardCode.Value).Select(p => p.Value).FirstOrDefault() ?? maintenance.MaintenanceStandardCode.Value;

            // Uses the same lookup and fallback as for disturbances, here against the maintenance
            // section of the code list.
            return result;
        }

        /// <summary>
        /// Finds the reason for repair done by using information from the extension.
        /// </summary>
        /// <param name="repair"></param>
        /// <returns></returns>
        private static string GetReason(RepairType repair)
        {

            // A repair reason is nested twice: first by repaired part (carrier, loader linkage or
            // attachment), then by system (electrical, hydraulics or mechanical). Each branch
            // looks up the code in the matching code list section and falls back to the raw code.
            switch (repair.Item)
            {

                case CarrierRepairReasonType carrier:
                {
                    switch (carrier.Item)
                    {
                        case CarrierRepairReasonTypeElectricalCode elCarrier:
                            return MonitoringCodeListDefinition.DownTime.Repair.CarrierRepairReason.ElectricalCode.Where(
                                    p => p.electricalName == elCarrier.Value)
                                .Select(c => c.Value).FirstOrDefault() ?? elCarrier.Value;
                        case CarrierRepairReasonTypeHydraulicsCode hyCarrier:
                            return MonitoringCodeListDefinition.DownTime.Repair.CarrierRepairReason.HydraulicsCode.Where(
                                    p => p.hydraulicsName == hyCarrier.Value)
                                .Select(c => c.Value).FirstOrDefault() ?? hyCarrier.Value;
                        case CarrierRepairReasonTypeMechanicalCode meCarrier:
                            return MonitoringCodeListDefinition.DownTime.Repair.CarrierRepairReason.MechanicalCode.Where(
                                    p => p.mechanicalName == meCarrier.Value)
                                .Select(c => c.Value).FirstOrDefault() ?? meCarrier.Value;
                    }

                    // A part whose system type matches none of the three cases falls through to
                    // the empty-string result.
                    break;
                }
                case LoaderLinkageRepairReasonType loader:
                {
                    switch (loader.Item)
                    {
                        case LoaderLinkageRepairReasonTypeElectricalCode elLoader:
                            return
                                MonitoringCodeListDefinition.DownTime.Repair.LoaderLinkageRepairReason.ElectricalCode
                                    .Where(p => p.electricalName == elLoader.Value).Select(c => c.Value)
                                    .FirstOrDefault() ?? elLoader.Value;
                        case LoaderLinkageRepairReasonTypeHydraulicsCode hyLoader:
                            return MonitoringCodeListDefinition.DownTime.Repair.LoaderLinkageRepairReason
                                       .HydraulicsCode.Where(p => p.hydraulicsName == hyLoader.Value)
                                       .Select(c => c.Value).FirstOrDefault() ?? hyLoader.Value;
                        case LoaderLinkageRepairReasonTypeMechanicalCode meLoader:
                            return MonitoringCodeListDefinition.DownTime.Repair.LoaderLinkageRepairReason
                                       .MechanicalCode.Where(p => p.mechanicalName == meLoader.Value)
                                       .Select(c => c.Value).FirstOrDefault() ?? meLoader.Value;
                    }

                    break;
                }
                case AttachmentRepairReasonType attachment:
                {
                    switch (attachment.Item)
                    {
                        case AttachmentRepairReasonTypeElectricalCode elAttachment:
                            return
                                MonitoringCodeListDefinition.DownTime.Repair.AttachmentRepairReason.ElectricalCode
                                    .Where(p => p.electricalName == elAttachment.Value).Select(c => c.Value)
                                    .FirstOrDefault() ?? elAttachment.Value;
                        case AttachmentRepairReasonTypeHydraulicsCode hyAttachment:
                            return MonitoringCodeListDefinition.DownTime.Repair.AttachmentRepairReason
                                       .HydraulicsCode.Where(p => p.hydraulicsName == hyAttachment.Value)
                                       .Select(c => c.Value).FirstOrDefault() ?? hyAttachment.Value;
                        case AttachmentRepairReasonTypeMechanicalCode meAttachment:
                            return MonitoringCodeListDefinition.DownTime.Repair.AttachmentRepairReason
                                       .MechanicalCode.Where(p => p.mechanicalName == meAttachment.Value)
                                       .Select(c => c.Value).FirstOrDefault() ?? meAttachment.Value;
                    }

                    break;
                }
                default:
                {
                    // Other repair reasons arrive through the default branch and are looked up in
                    // their own code list section.
                    if (repair.Item is RepairTypeOtherRepairReason other)
                        return MonitoringCodeListDefinition.DownTime.Repair.OtherRepairReasonCode.Where(p =>
                                   p.otherRepairReasonName == other.Value).Select(c => c.Value)
                               .FirstOrDefault() ?? other.Value;
                    break;
                }
            }

            // Reached when the repair item matches no known shape. The registration then gets an
            // empty description.
            return "";
        }

        /// <summary>
        /// Tranlates the other downtime code using information from the exension.
        /// </summary>
        /// <param name="installedOtherType"></param>
        /// <returns></returns>
        private static string GetReason(OtherMachineDownTimeType installedOtherType)
        {
            //Standard other machine downtime code:
            var result =
                MonitoringCodeListDefinition.DownTime.OtherMachineDownTimeStandardCode.Where(c =>
                    c.otherMachineDownTimeStandardName == installedOtherType.OtherMachineDownTimeStandardCode.Value).Select(p => p.Value).FirstOrDefault() ?? installedOtherType.OtherMachineDownTimeStandardCode.Value;

            // Translates the same standard code that chose the TimeRegistrationType in
            // AddTimeRegistrationMoms, and falls back to the raw code.
            return result;
        }

        /// <summary>
        /// Tries to find own defined harvested specie name. Returns a "no name" text if not found
        /// </summary>
        /// <param name="willAddresses"></param>
        /// <returns></returns>
        private string GetOwnSpecieName(string willAddresses)
        {
            // Keys are compared as strings, just as the harvest record's key is passed in. The
            // first match gives the name. With no species group of that key, the language text for
            // no name is returned.
            if (_operationalMonitoring.Machine[0].SpeciesGroupDefinition.FirstOrDefault(c =>
                c.SpeciesGroupKey.ToString() == willAddresses) != null)
                return _operationalMonitoring.Machine[0].SpeciesGroupDefinition.First(c =>
                    c.SpeciesGroupKey.ToString() == willAddresses).SpeciesGroupName;

            return LanguageHandler.GetLanguageText("ProgramsElements", "OperatorLevelNoName");
        }

        /// <summary>
        /// Tries to find own defined harvested specie user ID. Returns a "no name" text if not found
        /// </summary>
        /// <param name="willAddresses"></param>
        /// <returns></returns>
        private string GetOwnSpecieUserID(string willAddresses)
        {
            if (_operationalMonitoring.Machine[0].SpeciesGroupDefinition.FirstOrDefault(c =>
                c.SpeciesGroupKey.ToString() == willAddresses) != null)
                return _operationalMonitoring.Machine[0].SpeciesGroupDefinition.First(c =>
                    c.SpeciesGroupKey.ToString() == willAddresses).SpeciesGroupUserID;

            // The fallback is the same no-name text used for the species name, not an empty ID.
            return LanguageHandler.GetLanguageText("ProgramsElements", "OperatorLevelNoName");
        }

        /// <summary>
        /// Returns a list of all extension element that is an individual machine worktime type. Returns null if no list contains an individual machine worktime extension.
        /// </summary>
        /// <returns></returns>
        public ExtensionType[] GetIndividualMachineWorkTimeTypeExtensions(string operatorKey)
        {
            // A missing work time list returns an empty array, while a list without any matching
            // extension returns null, so callers must handle both results.
            var newListExtensions = new List<ExtensionType>();
            if (_operationalMonitoring.Machine[0].IndividualMachineWorkTime == null)
                return newListExtensions.ToArray();

            foreach (var monitoring in _operationalMonitoring.Machine[0].IndividualMachineWorkTime)
            {
                if (monitoring.Extension != null)
                {
                    // Only run time records count as work time here. The downtime builder below
                    // takes every other record kind from the same list.
                    if (monitoring.Item is MachineRunTimeCategoryType)
                    {
                        // A null operatorKey includes the records of every operator.
                        if (operatorKey != null && monitoring.OperatorKey.ToString() != operatorKey)
                            continue;
                        var singleExtension = monitoring.Extension.CreateExtensionObject();
                        // The operator is found in OperatorDefinition by key, and rows without a
                        // key are skipped by the null check.
                        var singleOperator =
                            OperatorDefinition.FirstOrDefault(c => c.OperatorKey != null && c.OperatorKey.ToString() == monitoring.OperatorKey.ToString());
                        // The header joins the record type name, its start time and the operator
                        // name with "|". Example: "MachineRunTimeCategoryType|<start
                        // time>|<operator name>".
                        var headerName = monitoring.Item.GetType().Name + "|" + monitoring.MonitoringStartTime + "|" + singleOperator.OperatorName;

                        // Extension objects without an owner document are skipped.
                        if (singleExtension.OwnerDocument != null)
                        {
                            // The extension's children are moved into a new
                            // IndividualMachineRunTimeType element that carries the header as its
                            // worktype_operator attribute. AppendChild removes each node from its
                            // old parent, so the while loop ends once the source has no children
                            // left.
                            var myDocument = singleExtension.OwnerDocument.CreateElement("IndividualMachineRunTimeType");
                            var docElement = myDocument.Attributes.Append(myDocument.OwnerDocument.CreateAttribute("worktype_operator"));
                            myDocument.Attributes["worktype_operator"].Value = headerName;
                            while (singleExtension.HasChildNodes) myDocument.AppendChild(singleExtension.ChildNodes[0]);

                            newListExtensions.Add(new ExtensionType
                            {
                                Any = new[] { myDocument }
                            });
                        }
                    }
                }
            }

            return newListExtensions.Count > 0 ? newListExtensions.ToArray() : null;
        }

        /// <summary>
        /// Returns a list of all extension element that is an individual machine downtime type. Returns null if no list contains an individual machine downtime extension.
        /// </summary>
        /// <returns></returns>
        public ExtensionType[] GetIndividualMachineDownTimeTypeExtensions(string operatorKey)
        {
            // Works like the work time builder but selects the records whose Item is not a run
            // time category, such as unutilized time and downtime. It wraps them under the same
            // element and attribute names and has the same empty-array and null results.
            var newListExtensions = new List<ExtensionType>();
            if (_operationalMonitoring.Machine[0].IndividualMachineWorkTime == null)
                return newListExtensions.ToArray();

            foreach (var monitoring in _operationalMonitoring.Machine[0].IndividualMachineWorkTime)
            {
                if (monitoring.Extension != null)
                {
                    if (!(monitoring.Item is MachineRunTimeCategoryType))
                    {
                        if (operatorKey != null && monitoring.OperatorKey.ToString() != operatorKey)
                            continue;
                        var singleExtension = monitoring.Extension.CreateExtensionObject();
                        var singleOperator =
                            OperatorDefinition.FirstOrDefault(c => c.OperatorKey != null && c.OperatorKey.ToString() == monitoring.OperatorKey.ToString());
                        var headerName = monitoring.Item.GetType().Name + "|" + monitoring.MonitoringStartTime + "|" + singleOperator.OperatorName;

                        if (singleExtension.OwnerDocument != null)
                        {
                            var myDocument = singleExtension.OwnerDocument.CreateElement("IndividualMachineRunTimeType");
                            var docElement = myDocument.Attributes.Append(myDocument.OwnerDocument.CreateAttribute("worktype_operator"));
                            myDocument.Attributes["worktype_operator"].Value = headerName;
                            while (singleExtension.HasChildNodes) myDocument.AppendChild(singleExtension.ChildNodes[0]);

                            newListExtensions.Add(new ExtensionType
                            {
                                Any = new[] { myDocument }
                            });
                        }
                    }
                }
            }

            return newListExtensions.Count > 0 ? newListExtensions.ToArray() : null;
        }

        /// <summary>
        /// Either show the extension tab or not.
        /// </summary>
        public Visibility ShowRootExtensionsTab
        {
            get
            {
                // By operator precedence, the tab is hidden when the setting is off, or when
                // neither the document root nor the first machine has an Extension. A missing
                // document counts as having neither and is never dereferenced. Otherwise the tab
                // is visible.
                if (!Properties.Settings.Default.ShowExtensions || (_operationalMonitoring == null || _operationalMonitoring.Extension == null) && (_operationalMonitoring == null || _operationalMonitoring.Machine[0].Extension == null))
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

    }
}
