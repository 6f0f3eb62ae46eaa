/*
 * Builds one operator's row of machine-time and production figures from a list of time
 * registrations, each with a type, a length in seconds and a fuel consumption. The constructor
 * copies identity and contact data from an OperatorPresentationRow, and the registration,
 * shift-time and short-downtime lists are filled from outside afterwards. Most displayed
 * properties are recomputed on every get. They sum TimeLength over a chosen set of registration
 * types and pass the result to DrfFileHandler.ConvertSecondsToDisplayFormat, or they divide two
 * such sums and show two decimals. Shift-based figures need ReportIntervalStartTime and
 * ReportIntervalEndtime, and only OperatorIndex 0 gets them. ShortDownTimeData and
 * HarvestedProductionPerSpecieInfoListSummarized are built once on first read, so their source
 * lists must be filled before anything reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Extends OperatorPresentationRow with computed time, fuel and production figures; instances
    /// are made from an existing row through the constructor below.
    /// </summary>
    public class OperatorInfoMom : OperatorPresentationRow
    {
        private string _useriid;
        /// <summary>
        /// Holds a new ContactInformationType built in the constructor, so later edits to it don't
        /// change the source row's object; it stays null when the source row had none.
        /// </summary>
        private ContactInformationType _contactInformation;
        /// <summary>
        /// Zero selects the row that shows shift-based figures (CalendarTime, UnutilisedTime,
        /// Utilisation, OperationalDegree); any other value makes those show "0".
        /// </summary>
        private int _operatorIndex;
        private string _userID;
        /// <summary>
        /// Start and end of the report interval; _totalShiftTime is their difference and is the
        /// denominator of the shift-based ratios.
        /// </summary>
        private DateTime _reportIntervalStartTime;
        private DateTime _reportIntervalEndtime;
        /// <summary>
        /// Backing field for chart visibility; it is written as a side effect of reading
        /// ShowFuelConsumptionLabel, not by a separate calculation.
        /// </summary>
        private Visibility _ShowFuelConsumptionChart;
        /// <summary>
        /// Cache for the short-downtime chart; it is filled on the first get where
        /// ShortDownTimeList has at least two entries and is then reused.
        /// </summary>
        private ChartData _ShortDownTimeData;
        /// <summary>
        /// Cache for the per-species summary; it is built on the first get and never rebuilt unless
        /// replaced from outside.
        /// </summary>
        private SortableObservableCollection<HarvestedProductionPerSpecieInfo>
            _HarvestedProductionPerSpecieInfoListSummarized;

        /// <summary>
        /// Plain field; its property setter assigns directly without calling SetProperty.
        /// </summary>
        private ForwardedProduction _ForwardedProductionListSummarized;
        private string _forwarderEstimationMethod;
        private string _forwarderEstimationUnit;
        /// <summary>
        /// The four list fields below are created lazily by their properties, so callers reading
        /// the properties never get null.
        /// </summary>
        private SortableObservableCollection<ShortDownTime> _shortDownTimeList;
        private SortableObservableCollection<TimeRegistrationMom> _timeRegistrationList;
        private SortableObservableCollection<DetailedRegistration> _detailedRegistrationList;
        private SortableObservableCollection<ShiftTime> _shiftTimeList;
        /// <summary>
        /// When either extension array is null or empty on an operator row, the matching Show…
        /// property returns Collapsed.
        /// </summary>
        private ExtensionType[] _IndividualMachineWorkTimeTypeExtensions;
        private ExtensionType[] _IndividualMachineDownTimeTypeExtensions;

        /// <summary>
        /// Konstruktor för operatörsvy
        /// </summary>
        public OperatorInfoMom(OperatorPresentationRow r)
        {
            // Identity is copied first so OperatorKey is available to the extension visibility
            // checks.
            OperatorUserID = r.OperatorUserID;
            OperatorKey = r.OperatorKey;

            // Without contact information the field stays null and OperatorName falls back to
            // UserID.
            if (r.ContactInformation != null)
            {
                // Copies field by field into new objects; a null Address stays null instead of
                // producing an empty AddressType.
                ContactInformation = new ContactInformationType
                {
                    Address = r.ContactInformation.Address == null
                        ? null
                        : new AddressType
                        {
                            City = r.ContactInformation.Address.City,
                            Country = r.ContactInformation.Address.Country,
                            Province = r.ContactInformation.Address.Province,
                            Street = r.ContactInformation.Address.Street
                        },
                    BusinessID = r.ContactInformation.BusinessID,
                    BusinessName = r.ContactInformation.BusinessName,
                    Email = r.ContactInformation.Email,
                    Fax = r.ContactInformation.Fax,
                    FirstName = r.ContactInformation.FirstName,
                    LastName = r.ContactInformation.LastName,
                    Phone = r.ContactInformation.Phone
                };
            }

            // The presentation string is copied unchanged from the source row.
            OperatorPresentationString = r.OperatorPresentationString;
        }

        public ContactInformationType ContactInformation
        {
            get => _contactInformation;
            set => SetProperty(ref _contactInformation, value);
        }

        public int OperatorIndex
        {
            get => _operatorIndex;
            set => SetProperty(ref _operatorIndex, value);
        }

        public string UserID
        {
            get => _userID;
            set => SetProperty(ref _userID, value);
        }


        /// <summary>
        /// Picks the display name in this order: "First Last" when both parts are non-empty, then
        /// last name alone, then first name alone, then UserID. For example, FirstName "A" with
        /// LastName "" gives "A".
        /// </summary>
        public string OperatorName
        {
            get
            {
                if (ContactInformation != null)
                {
                    if (!string.IsNullOrEmpty(ContactInformation.FirstName) && !string.IsNullOrEmpty(ContactInformation.LastName))
                    {
                        return ContactInformation.FirstName + " " + ContactInformation.LastName;
                    }

                    if (!string.IsNullOrEmpty(ContactInformation.LastName))
                    {
                        return ContactInformation.LastName;
                    }

                    if (!string.IsNullOrEmpty(ContactInformation.FirstName))
                    {
                        return ContactInformation.FirstName;
                    }
                }

                return UserID;
            }
            // The setter ignores the assigned value and only calls OnPropertyChanged, which lets
            // callers ask the view to re-read the computed name.
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Shift length is taken from the report interval, not from the ShiftTimeList entries. The
        /// list's count only decides whether it is shown: more than one entry shows it, zero or one
        /// gives "---", and other operator rows give "0".
        /// </summary>
        public string CalendarTime
        {
            get
            {
                if (OperatorIndex == 0)
                {
                    if (ShiftTimeList.Count > 1)
                    {
                        return DrfFileHandler.ConvertSecondsToDisplayFormat(_totalShiftTime);
                    }

                    return "---";
                }

                return "0";
            }
            // Empty setter, which allows two-way bindings without storing anything; the same
            // pattern is used on the computed properties below.
            set { }
        }

        public DateTime ReportIntervalStartTime
        {
            get => _reportIntervalStartTime;
            set => SetProperty(ref _reportIntervalStartTime, value);
        }

        public DateTime ReportIntervalEndtime
        {
            get => _reportIntervalEndtime;
            set => SetProperty(ref _reportIntervalEndtime, value);
        }

        /// <summary>
        /// Returns a new collection on every get, so items added to the returned list are not kept.
        /// </summary>
        public SortableObservableCollection<TimeRegistrationMom> InterruptionList
        {
            get
            {
                return InterruptList();
            }
            set { }
        }

        /// <summary>
        /// Shows the sum of the four *_ET work types. With no registrations it shows the localized
        /// "Empty" text instead of a zero duration.
        /// </summary>
        public string ExTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(ExTimeDiff);
                }

                return LanguageHandler.GetLanguageText("MachineData", "Empty");
            }
            set { }
        }

        /// <summary>
        /// Shows WtDivDek, which is the work types plus the seven downtime types; meal breaks are
        /// left out.
        /// </summary>
        public string UtilisedTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(WtDivDek);
                }

                return LanguageHandler.GetLanguageText("MachineData", "Empty");
            }
            set { }
        }

        /// <summary>
        /// Shift length minus WtDivDek, with no check for an empty list. For example, an 8 h
        /// interval with 6 h 30 min of registrations passes 1 h 30 min to the formatter, and
        /// registrations longer than the interval give a negative span.
        /// </summary>
        public string UnutilisedTime
        {
            get
            {
                if (OperatorIndex == 0)
                {
                    var shiftTime = _totalShiftTime;
                    var wwtTime = WtDivDek;
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(shiftTime - wwtTime);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// Shows the summed downtime types, the same seven that InterruptList selects.
        /// </summary>
        public string InterruptionTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(DownTimeDiff);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// Shows repair time plus waiting-for-repair time.
        /// </summary>
        public string TotalRepairTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(TotalWft);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// WtDivDek divided by shift length, formatted with two decimals in the current culture.
        /// For example, 6 h over 8 h gives 0.75. A zero or negative interval, including both dates
        /// left at default, gives "0".
        /// </summary>
        public string Utilisation
        {
            get
            {
                if (OperatorIndex == 0 && _totalShiftTime.TotalSeconds > 0.0)
                {
                    double UntilisationCalculation = WtDivDek.TotalSeconds / _totalShiftTime.TotalSeconds;
                    return UntilisationCalculation.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Work time over all counted time. For example, 5 h of *_ET time over 6 h of WtDivDek
        /// gives 0.8333, shown as "0.83".
        /// </summary>
        public string TechnicalUtilisation
        {
            get
            {
                if (WtDivDek.TotalSeconds > 0.0)
                {
                    double TechnicalUsage = ExTimeDiff.TotalSeconds / WtDivDek.TotalSeconds;
                    return TechnicalUsage.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Work time over shift length; like Utilisation, it applies only to operator index 0 with
        /// a positive interval.
        /// </summary>
        public string OperationalDegree
        {
            get
            {
                if (OperatorIndex == 0 && _totalShiftTime.TotalSeconds > 0.0)
                {
                    double OperationalLevel = ExTimeDiff.TotalSeconds / _totalShiftTime.TotalSeconds;
                    return OperationalLevel.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Downtime share of counted time. Because WtDivDek equals ExTimeDiff plus DownTimeDiff,
        /// this and TechnicalUtilisation add up to 1 before rounding.
        /// </summary>
        public string InterruptDegree
        {
            get
            {
                if (WtDivDek.TotalSeconds > 0.0)
                {
                    double InterruptLevel = DownTimeDiff.TotalSeconds / WtDivDek.TotalSeconds;
                    return InterruptLevel.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Repair and waiting-for-repair time as a share of counted time.
        /// </summary>
        public string RepairDegree
        {
            get
            {
                if (WtDivDek.TotalSeconds > 0.0)
                {
                    double RepairLevel = TotalWft.TotalSeconds / WtDivDek.TotalSeconds;
                    return RepairLevel.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// ExTimeDiff divided by ExTimeDiff plus maintenance and repair time, with waiting for
        /// repair left out. For example, 5 h of work and 1 h of maintenance plus repair gives 5/6,
        /// shown as "0.83".
        /// </summary>
        public string MachineAvailability
        {
            get
            {
                var totDowntime = _onlyMaintDowntime.TotalSeconds + ExTimeDiff.TotalSeconds;
                if (totDowntime > 0.0)
                {
                    double prod = ExTimeDiff.TotalSeconds / (totDowntime);
                    return prod.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Same as MachineAvailability, but the denominator also includes WAITING_FOR_REPAIR. For
        /// example, 5 h of work with 1 h of maintenance and repair plus 1 h of waiting gives 5/7,
        /// shown as "0.71".
        /// </summary>
        public string OperationalAvailability
        {
            get
            {
                var opDowntime = _maintAndRepairDowntime.TotalSeconds + ExTimeDiff.TotalSeconds;
                if (opDowntime > 0.0)
                {
                    double prod = ExTimeDiff.TotalSeconds / (opDowntime);
                    return prod.ToString("0.00");
                }

                return "0";
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Only processing and terrain travel count here. Other work and roading are excluded,
        /// unlike in ExTime.
        /// </summary>
        public string WorkTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(WorkDiff);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// Each of the following per-type duration properties shows "0" for an empty list and
        /// otherwise formats the matching private sum.
        /// </summary>
        public string ProcessingTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(ProcessingDiff);
                }

                return "0";
            }
            set { }
        }

        public string TerrainTravelTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(TerrainTravelDiff);
                }

                return "0";
            }
            set { }
        }

        public string OtherWorkTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(OtherWorkDiff);
                }

                return "0";
            }
            set { }
        }

        public string RoadingTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(RoadingDiff);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// RepairDiff sums REPAIR_TIME registrations only; waiting time is shown separately by
        /// WaitingRepairTime.
        /// </summary>
        public string RepairTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return
                        DrfFileHandler.ConvertSecondsToDisplayFormat(RepairDiff); //Repairtime is in seconds
                }

                return "0";
            }
            set { }
        }

        public string WaitingRepairTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(WaitingRepairDiff); //RepairWaintingtime is in seconds
                }

                return "0";
            }
            set { }
        }

        public string MaintenanceTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(MaintenanceDiff);
                }

                return "0";
            }
            set { }
        }

        public string TrailerTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(TrailerDiff);
                }

                return "0";
            }
            set { }
        }

        public string DisturbanceTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(DisturbanceDiff);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// Uses ETdiff, which sums MEAL_BREAK registrations. It is not related to the *_ET work
        /// types summed by ExTime.
        /// </summary>
        public string ExtraTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(ETdiff);
                }

                return "0";
            }
            set { }
        }

        public string UnproductiveWorkTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(UnproductiveDiff);
                }

                return "0";
            }
            set { }
        }

        public string OtherDownTime
        {
            get
            {
                if (TimeRegistrationList.Any())
                {
                    return DrfFileHandler.ConvertSecondsToDisplayFormat(OtherDowntimeDiff);
                }

                return "0";
            }
            set { }
        }

        /// <summary>
        /// Lazily creates an empty list. Assigning null through the setter is followed by a new
        /// empty list on the next get, so the count and Any checks elsewhere are always safe to
        /// call.
        /// </summary>
        public SortableObservableCollection<TimeRegistrationMom> TimeRegistrationList
        {
            get
            {
                if (_timeRegistrationList == null)
                {
                    _timeRegistrationList = new SortableObservableCollection<TimeRegistrationMom>();
                }

                return _timeRegistrationList;
            }
            set => SetProperty(ref _timeRegistrationList, value);
        }

        public SortableObservableCollection<DetailedRegistration> DetailedRegistrationList
        {
            get
            {
                if (_detailedRegistrationList == null)
                {
                    _detailedRegistrationList = new SortableObservableCollection<DetailedRegistration>();
                }

                return _detailedRegistrationList;
            }
            set => SetProperty(ref _detailedRegistrationList, value);
        }

        /// <summary>
        /// Only the count of this list is read in this class, by CalendarTime.
        /// </summary>
        public SortableObservableCollection<ShiftTime> ShiftTimeList
        {
            get
            {
                if (_shiftTimeList == null)
                {
                    _shiftTimeList = new SortableObservableCollection<ShiftTime>();
                }

                return _shiftTimeList;
            }
            set => SetProperty(ref _shiftTimeList, value);
        }

        /// <summary>
        /// Builds a new chart on every get with one series of four fuel sums, in the order
        /// processing, terrain travel, other work, roading. Axis titles and item names come from
        /// the language handler.
        /// </summary>
        public ChartData FuelConsumptionData
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    ChartData cd1 = new ChartData();
                    DataSeries series1;
                    cd1.ItemNames = LanguageHandler.GetLanguageText("MachineData", "fuelconsumption");

                    cd1.Children.Add(series1 = new DataSeries()
                    {
                        ValuesSource = new double[]
                        {
                            pt1, pt2, pt3, pt4
                        }
                    });
                    series1.AxisY = LanguageHandler.GetLanguageText("MachineData", "fueld");
                    series1.AxisX = LanguageHandler.GetLanguageText("MachineData", "fuel");
                    return cd1;
                }
                else
                {
                    // The label setter discards the value and only calls OnPropertyChanged, so
                    // this assignment just asks the view to re-read the label. The label getter
                    // then decides visibility, and as a side effect it also updates
                    // ShowFuelConsumptionChart.
                    ShowFuelConsumptionLabel = Visibility.Visible;
                    return new ChartData();
                }
            }
            set { }
        }

        /// <summary>
        /// Shows the label and collapses the chart when total fuel over the four work types is
        /// zero; otherwise it does the reverse. ShowFuelConsumptionChart is only updated when this
        /// getter runs, so the label must be read for the chart's visibility to change.
        /// </summary>
        public Visibility ShowFuelConsumptionLabel
        {
            get
            {
                if ((pt1 + pt4 + pt2 + pt3) == 0)
                {
                    ShowFuelConsumptionChart = Visibility.Collapsed;
                    return Visibility.Visible;
                }
                else
                {
                    ShowFuelConsumptionChart = Visibility.Visible;
                    return Visibility.Collapsed;
                }
            }
            set => OnPropertyChanged();
        }

        public Visibility ShowFuelConsumptionChart
        {
            get => _ShowFuelConsumptionChart;
            set => SetProperty(ref _ShowFuelConsumptionChart, value);
        }

        /// <summary>
        /// Builds a bar chart of short-downtime counts, assuming equal-width buckets. Fewer than
        /// two entries leave the cache null and return null. After the first build the cached chart
        /// is returned, even if the list changes later.
        /// </summary>
        public ChartData ShortDownTimeData
        {
            get
            {
                if (_ShortDownTimeData == null)
                {
                    if (ShortDownTimeList.Count > 1)
                    {
                        ChartData cd1 = new ChartData();
                        DataSeries series1 = new DataSeries();
                        List<double> _shortDownTimes = new List<double>();
                        List<string> _itemnames = new List<string>();
                        // Sorts the shared ShortDownTimeList in place. Every other reader of the
                        // list sees the new order, and labels and values below rely on it.
                        ShortDownTimeList.Sort(x => x.LowerTimeLimit, ListSortDirection.Ascending);
                        // Bucket width is taken only from the first two lower limits; later limits
                        // are not read. For example, limits 0, 10 and 20 give a width of 10.
                        int intervalLowerLimit = ShortDownTimeList[1].LowerTimeLimit - ShortDownTimeList[0].LowerTimeLimit;
                        // The first label starts at 1 rather than at the first lower limit. With
                        // width 10, the labels become "1-9s", then "10-19s" and "20-29s", each
                        // later label ending with a newline.
                        _itemnames.Add($"1-{intervalLowerLimit - 1}s");
                        var tmp = 1;
                        while (tmp < ShortDownTimeList.Count)
                        {
                            _itemnames.Add(
                                $"{intervalLowerLimit * tmp}-{intervalLowerLimit * tmp + (intervalLowerLimit - 1)}s{Environment.NewLine}");
                            tmp++;
                        }

                        // Counts are added in the sorted order, so each value lines up with the
                        // label at the same position.
                        foreach (var time in ShortDownTimeList)
                        {
                            _shortDownTimes.Add(time.NumberOfDownTimes);
                        }

                        series1.ValuesSource = _shortDownTimes;
                        cd1.Children.Add(series1);
                        cd1.ItemNames = _itemnames;
                        _ShortDownTimeData = cd1;
                    }
                }

                return _ShortDownTimeData;
            }
            set => SetProperty(ref _ShortDownTimeData, value);
        }

        public SortableObservableCollection<ShortDownTime> ShortDownTimeList
        {
            get
            {
                if (_shortDownTimeList == null)
                {
                    _shortDownTimeList = new SortableObservableCollection<ShortDownTime>();
                }

                return _shortDownTimeList;
            }
            set => SetProperty(ref _shortDownTimeList, value);
        }

        /// <summary>
        /// Sums per-species production across all registrations. Row 0 is a total row keyed
        /// "total", and one row follows per distinct SpecieGroupUserID in first-seen order. If the
        /// registration list is empty on the first read, an empty collection is cached and later
        /// registrations are never summarized.
        /// </summary>
        public SortableObservableCollection<HarvestedProductionPerSpecieInfo> HarvestedProductionPerSpecieInfoListSummarized
        {
            get
            {
                if (_HarvestedProductionPerSpecieInfoListSummarized == null)
                {
                    _HarvestedProductionPerSpecieInfoListSummarized =
                        new SortableObservableCollection<HarvestedProductionPerSpecieInfo>();
                    if (TimeRegistrationList != null && TimeRegistrationList.Count > 0)
                    {
                        // The total row is inserted first so that index 0 always refers to it in
                        // the loops below.
                        _HarvestedProductionPerSpecieInfoListSummarized.Add(new HarvestedProductionPerSpecieInfo()
                        {
                            SpeciesGroupKey = "total",
                            SpecieName = LanguageHandler.GetLanguageText("Production", "TotalSum"),
                            SpecieGroupUserID = "total",
                        });

                        foreach (var timeRegistration in TimeRegistrationList)
                        {
                            foreach (var m in timeRegistration.ProductionPerSpecieInfoList)
                            {
                                // Rows are matched by SpecieGroupUserID only; a new row copies the
                                // key fields and starts with zero sums.
                                if (_HarvestedProductionPerSpecieInfoListSummarized.FirstOrDefault(x =>
                                        x.SpecieGroupUserID == m.SpecieGroupUserID) == null)
                                {
                                    _HarvestedProductionPerSpecieInfoListSummarized.Add(
                                        new HarvestedProductionPerSpecieInfo()
                                        {
                                            SpeciesGroupKey = m.SpeciesGroupKey,
                                            SpecieName = m.SpecieName,
                                            SpecieGroupUserID = m.SpecieGroupUserID,
                                        });
                                }

                                // Looks the row up again so the same code path serves both new and
                                // existing rows.
                                var i = _HarvestedProductionPerSpecieInfoListSummarized.IndexOf(
                                    _HarvestedProductionPerSpecieInfoListSummarized.First(x =>
                                        x.SpecieGroupUserID == m.SpecieGroupUserID));
                                _HarvestedProductionPerSpecieInfoListSummarized[i].NoStems += m.NoStems;
                                _HarvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched +=
                                    m.NoStemsBunched;
                                _HarvestedProductionPerSpecieInfoListSummarized[i].VolumeBunchedSob +=
                                    m.VolumeBunchedSob;
                                _HarvestedProductionPerSpecieInfoListSummarized[i].VolumeBunchedSub +=
                                    m.VolumeBunchedSub;
                                _HarvestedProductionPerSpecieInfoListSummarized[i].VolumeSob += m.VolumeSob;
                                _HarvestedProductionPerSpecieInfoListSummarized[i].VolumeSub += m.VolumeSub;
                                // Every value is added both to its species row and to the total
                                // row at index 0.
                                _HarvestedProductionPerSpecieInfoListSummarized[0].NoStems += m.NoStems;
                                _HarvestedProductionPerSpecieInfoListSummarized[0].NoStemsBunched +=
                                    m.NoStemsBunched;
                                _HarvestedProductionPerSpecieInfoListSummarized[0].VolumeBunchedSob +=
                                    m.VolumeBunchedSob;
                                _HarvestedProductionPerSpecieInfoListSummarized[0].VolumeBunchedSub +=
                                    m.VolumeBunchedSub;
                                _HarvestedProductionPerSpecieInfoListSummarized[0].VolumeSob += m.VolumeSob;
                                _HarvestedProductionPerSpecieInfoListSummarized[0].VolumeSub += m.VolumeSub;
                            }
                        }

                        // Total fuel over the four work types, used for the fuel figures of the
                        // total row.
                        var fuelConsumption = pt1 + pt4 + pt2 + pt3;
                        for (int i = 0; i < _HarvestedProductionPerSpecieInfoListSummarized.Count; i++)
                        {
                            // Average stem volume is (VolumeBunchedSob + VolumeSob) / (NoStems +
                            // NoStemsBunched); rows with no stems keep their default. For example,
                            // 20 over 40 stems gives 0.5.
                            if (_HarvestedProductionPerSpecieInfoListSummarized[i].NoStems +
                                _HarvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched > 0)
                            {
                                _HarvestedProductionPerSpecieInfoListSummarized[i].AverageStem =
                                    (_HarvestedProductionPerSpecieInfoListSummarized[i].VolumeBunchedSob +
                                     _HarvestedProductionPerSpecieInfoListSummarized[i].VolumeSob) /
                                    (_HarvestedProductionPerSpecieInfoListSummarized[i].NoStems +
                                     _HarvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched);
                            }

                            // Stems per hour of *_ET work time. For example, 120 stems over 2 h
                            // gives 60. TotalHours is converted to decimal to match the stem sums.
                            if (ExTimeDiff.TotalSeconds > 0.0)
                            {
                                _HarvestedProductionPerSpecieInfoListSummarized[i].StemsPerHour =
                                    (_HarvestedProductionPerSpecieInfoListSummarized[i].NoStems +
                                     _HarvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched) /
                                    Convert.ToDecimal(ExTimeDiff.TotalHours);
                            }

                            // Every row is first set to "0" for fuel; only the total row is given
                            // real fuel figures below.
                            _HarvestedProductionPerSpecieInfoListSummarized[i].FuelPerVolume =
                                "0";
                            _HarvestedProductionPerSpecieInfoListSummarized[i].FuelPerHour =
                                "0";
                        }

                        // The collection always holds at least the total row at this point, so
                        // index 0 is valid.
                        if (_HarvestedProductionPerSpecieInfoListSummarized.Any())
                        {
                            if (_HarvestedProductionPerSpecieInfoListSummarized[0].VolumeSob >
                                decimal.Zero)
                            {
                                // Fuel per volume divides by VolumeSob only, without bunched
                                // volume. For example, 300 of fuel over 150 gives "2.00".
                                _HarvestedProductionPerSpecieInfoListSummarized[0].FuelPerVolume =
                                    ((decimal) fuelConsumption /
                                     _HarvestedProductionPerSpecieInfoListSummarized[0].VolumeSob)
                                    .ToString("0.00");
                            }
                        }

                        // Fuel per hour of *_ET work time. For example, 300 over 5 h gives
                        // "60.00".
                        if (ExTimeDiff.TotalSeconds > 0.0)
                        {
                            _HarvestedProductionPerSpecieInfoListSummarized[0].FuelPerHour =
                                ((double) fuelConsumption / ExTimeDiff.TotalHours).ToString("0.00");
                        }
                    }
                }

                return _HarvestedProductionPerSpecieInfoListSummarized;
            }
            set { }
        }

        /// <summary>
        /// Setter assigns without a change notification, so a bound view is not told about a new
        /// value.
        /// </summary>
        public ForwardedProduction ForwardedProductionListSummarized
        {
            get => _ForwardedProductionListSummarized;
            set => _ForwardedProductionListSummarized = value;
        }

        /// <summary>
        /// Set the estimation method for different kinds of wood.
        /// </summary>
        public string ForwarderEstimationMethod
        {
            get => _forwarderEstimationMethod;
            set => SetProperty(ref _forwarderEstimationMethod, value);
        }

        /// <summary>
        /// Set the estimation unit for forwarders (m3fub/m3sub).
        /// </summary>
        public string ForwarderEstimationUnit
        {
            get => _forwarderEstimationUnit;
            set => SetProperty(ref _forwarderEstimationUnit, value);
        }
        /// <summary>
        /// Per-machine work-time extensions; a null or empty array hides their section on operator
        /// rows.
        /// </summary>
        public ExtensionType[] IndividualMachineWorkTimeTypeExtensions
        {
            get => _IndividualMachineWorkTimeTypeExtensions;
            set => SetProperty(ref _IndividualMachineWorkTimeTypeExtensions, value);
        }

        /// <summary>
        /// if OperatorKey == null then info is about the machineHead, If it is not null but also there's no extension it means
        /// that the collapse mode of this extension should be hidden
        /// </summary>
        public Visibility ShowIndividualMachineWorkTimeTypeExtensions
        {
            get
            {
                // && binds tighter than ||. A row with a null OperatorKey counts as having
                // extensions; any other row needs a non-empty array. In both cases the
                // ShowExtensions setting must also be on.
                var IndividualWorkTimeExtensionsExists = (OperatorKey == null || IndividualMachineWorkTimeTypeExtensions != null && IndividualMachineWorkTimeTypeExtensions.Length > 0);
                if (Properties.Settings.Default.ShowExtensions && IndividualWorkTimeExtensionsExists)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        public ExtensionType[] IndividualMachineDownTimeTypeExtensions
        {
            get => _IndividualMachineDownTimeTypeExtensions;
            set => SetProperty(ref _IndividualMachineDownTimeTypeExtensions, value);
        }

        public Visibility ShowIndividualMachineDownTimeTypeExtensions
        {
            get
            {
                // Same rule as the work-time extensions, applied to the down-time extension array.
                var IndividualMachineDownTimeExists = (OperatorKey == null || IndividualMachineDownTimeTypeExtensions != null && IndividualMachineDownTimeTypeExtensions.Length > 0);
                if (Properties.Settings.Default.ShowExtensions && IndividualMachineDownTimeExists)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Selects registrations of the seven downtime types and keeps the order of
        /// TimeRegistrationList. The objects themselves are shared with that list, not copied.
        /// </summary>
        private SortableObservableCollection<TimeRegistrationMom> InterruptList()
        {
            SortableObservableCollection<TimeRegistrationMom> list = new SortableObservableCollection<TimeRegistrationMom>();

            foreach (var time in TimeRegistrationList)
            {
                switch (time.TimeRegistrationType)
                {
                    case TimeRegistrationType.MAINTENANCE:
                    case TimeRegistrationType.OTHER_DOWNTIME:
                    case TimeRegistrationType.DISTURBANCE:
                    case TimeRegistrationType.REPAIR_TIME:
                    case TimeRegistrationType.TRAILER:
                    case TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK:
                    case TimeRegistrationType.WAITING_FOR_REPAIR:
                        list.Add(time);
                        break;
                }
            }

            return list;
        }

        /// <summary>
        /// Sums the seconds of the four *_ET work types into an int and builds a TimeSpan of that
        /// many seconds.
        /// </summary>
        private TimeSpan ExTimeDiff
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.OTHER_WORK_ET:
                        case TimeRegistrationType.PROCESSING_ET:
                        case TimeRegistrationType.TERRAINTRAVEL_ET:
                        case TimeRegistrationType.ROADING_ET:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// Sums the four *_ET work types plus the seven downtime types, so it equals ExTimeDiff
        /// plus DownTimeDiff. MEAL_BREAK and any other type are not counted.
        /// </summary>
        private TimeSpan WtDivDek
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.OTHER_WORK_ET:
                        case TimeRegistrationType.PROCESSING_ET:
                        case TimeRegistrationType.TERRAINTRAVEL_ET:
                        case TimeRegistrationType.ROADING_ET:
                        case TimeRegistrationType.DISTURBANCE:
                        case TimeRegistrationType.MAINTENANCE:
                        case TimeRegistrationType.WAITING_FOR_REPAIR:
                        case TimeRegistrationType.REPAIR_TIME:
                        case TimeRegistrationType.TRAILER:
                        case TimeRegistrationType.OTHER_DOWNTIME:
                        case TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// Sums the same seven downtime types that InterruptList selects.
        /// </summary>
        private TimeSpan DownTimeDiff
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.DISTURBANCE:
                        case TimeRegistrationType.MAINTENANCE:
                        case TimeRegistrationType.WAITING_FOR_REPAIR:
                        case TimeRegistrationType.REPAIR_TIME:
                        case TimeRegistrationType.TRAILER:
                        case TimeRegistrationType.OTHER_DOWNTIME:
                        case TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// Repair plus waiting-for-repair time; the numerator of RepairDegree and the value shown
        /// by TotalRepairTime.
        /// </summary>
        private TimeSpan TotalWft
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.WAITING_FOR_REPAIR:
                        case TimeRegistrationType.REPAIR_TIME:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// Maintenance plus repair, without waiting time; used as the extra downtime in
        /// MachineAvailability.
        /// </summary>
        private TimeSpan _onlyMaintDowntime
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.MAINTENANCE:
                        case TimeRegistrationType.REPAIR_TIME:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// Maintenance, repair and waiting for repair; used as the extra downtime in
        /// OperationalAvailability.
        /// </summary>
        private TimeSpan _maintAndRepairDowntime
        {
            get
            {
                int secs = 0;
                foreach (var time in TimeRegistrationList)
                {
                    switch (time.TimeRegistrationType)
                    {
                        case TimeRegistrationType.MAINTENANCE:
                        case TimeRegistrationType.REPAIR_TIME:
                        case TimeRegistrationType.WAITING_FOR_REPAIR:
                            secs = secs + time.TimeLength;
                            break;
                    }
                }

                return new TimeSpan(0, 0, secs);
            }
        }

        /// <summary>
        /// End minus start of the report interval. It is zero when both are unset and negative when
        /// the end is earlier than the start; the ratio properties treat both of these as "0".
        /// </summary>
        private TimeSpan _totalShiftTime
        {
            get
            {
                return ReportIntervalEndtime.Subtract(ReportIntervalStartTime);
            }
        }

        /// <summary>
        /// Processing plus terrain travel time, which is the value shown by WorkTime.
        /// </summary>
        private TimeSpan WorkDiff
        {
            get
            {
                return ProcessingDiff + TerrainTravelDiff;
            }
        }

        /// <summary>
        /// Each single-type sum below uses LINQ Sum over the int TimeLength values, so an empty
        /// match gives a zero-length TimeSpan.
        /// </summary>
        private TimeSpan ProcessingDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x =>
                        x.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }
        private TimeSpan TerrainTravelDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x =>
                        x.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan OtherWorkDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan RoadingDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.ROADING_ET)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan RepairDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan WaitingRepairDiff
        {
            get
            {
                var sum = TimeRegistrationList
                    .Where(x => x.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan MaintenanceDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.MAINTENANCE)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan TrailerDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.TRAILER)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan DisturbanceDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.DISTURBANCE)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        /// <summary>
        /// Sums MEAL_BREAK registrations; this is the value ExtraTime displays.
        /// </summary>
        private TimeSpan ETdiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.MEAL_BREAK)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan UnproductiveDiff
        {
            get
            {
                var sum = TimeRegistrationList
                    .Where(x => x.TimeRegistrationType == TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        private TimeSpan OtherDowntimeDiff
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.OTHER_DOWNTIME)
                    .Sum(x => x.TimeLength);
                return new TimeSpan(0, 0, sum);
            }
        }

        /// <summary>
        /// Each pt sum below adds FuelConsumption for one work type. The four are combined for the
        /// fuel chart, the label check and the per-species fuel figures.
        /// </summary>
        private int pt1 //Collects FC of type "processning time"
        {
            get
            {
                var sum = TimeRegistrationList.Where(x =>
                        x.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET)
                    .Sum(x => x.FuelConsumption);
                return sum;
            }
        }

        private int pt3 //Collects FC of type "other work time"
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET)
                    .Sum(x => x.FuelConsumption);
                return sum;
            }
        }

        private int pt4 //Collects FC of type "roading time"
        {
            get
            {
                var sum = TimeRegistrationList.Where(x => x.TimeRegistrationType == TimeRegistrationType.ROADING_ET)
                    .Sum(x => x.FuelConsumption);
                return sum;
            }
        }

        private int pt2 //Collects FC of type "terrain travel time"
        {
            get
            {
                var sum = TimeRegistrationList.Where(x =>
                        x.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET)
                    .Sum(x => x.FuelConsumption);
                return sum;
            }
        }
    }
}
