/*
 * Turns one operator's raw time registrations, shift times and short down-time buckets into
 * display values for a WPF view: formatted durations, ratio strings with three decimals,
 * visibility flags and chart data. The constructor copies identity and contact details from
 * another operator row. The timing and ratio properties are recomputed on every read from private
 * helpers, each of which filters TimeRegistrationList by registration type and sums TimeLength as
 * seconds. ShortDownTimeData and HarvestedProductionPerSpecieInfoListSummarized are built once on
 * first read and then cached. The fuel-label getter sets the fuel-chart visibility as a side
 * effect.
 */
namespace SilviA.ViewModel.StanForD_v3p6
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using C1.WPF.C1Chart;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
    using SilviA.Classes;
    using SilviA.Properties;
    /// <summary>
    /// Adds time registrations, shift times, short down-time buckets, detailed registrations,
    /// extension arrays and contact details to an operator row. Every duration is TimeLength summed
    /// in seconds. OperatorIndex decides whether the figures based on the report interval are
    /// shown.
    /// </summary>
    public class OperatorInfoMom : OperatorPresentationRow
    {
        #region Private variables
        /// <summary>
        /// The contact information.
        /// </summary>
        private ContactInformationType contactInformation;
        /// <summary>
        /// The operator index.
        /// </summary>
        private int operatorIndex;
        /// <summary>
        /// The user ID.
        /// </summary>
        private string userID;
        /// <summary>
        /// The individual machine work time type extensions.
        /// </summary>
        private ExtensionType[] individualMachineWorkTimeTypeExtensions;
        /// <summary>
        /// The individual machine down time type extensions.
        /// </summary>
        private ExtensionType[] individualMachineDownTimeTypeExtensions;
        /// <summary>
        /// The report interval start time.
        /// </summary>
        private DateTime reportIntervalStartTime;
        /// <summary>
        /// The report interval endtime.
        /// </summary>
        private DateTime reportIntervalEndtime;
        /// <summary>
        /// Set only as a side effect of reading ShowFuelConsumptionLabel. Until that getter runs it
        /// holds the default Visibility value, which is Visible.
        /// </summary>
        private Visibility showFuelConsumptionChart;
        /// <summary>
        /// Caches the histogram built by ShortDownTimeData. It stays null while fewer than two
        /// buckets exist, so the getter retries the build on each read until it succeeds. After
        /// that, later bucket changes are not picked up unless the property is assigned.
        /// </summary>
        private ChartData shortDownTimeData;
        /// <summary>
        /// Caches the per-species totals. The property setter does nothing and the getter returns
        /// this field once it is non-null, so the summary is built once from the registrations
        /// present at first read.
        /// </summary>
        private SortableObservableCollection<HarvestedProductionPerSpecieInfo> harvestedProductionPerSpecieInfoListSummarized;
        /// <summary>
        /// Plain backing field: its setter stores the value without raising a change notification.
        /// </summary>
        private ForwardedProduction forwardedProductionListSummarized;
        private string forwarderEstimationMethod;
        private string forwarderEstimationUnit;
        /// <summary>
        /// Created lazily by ShortDownTimeList. ShortDownTimeData sorts it in place by
        /// LowerTimeLimit.
        /// </summary>
        private SortableObservableCollection<ShortDownTime> shortDownTimeList;
        /// <summary>
        /// Source of every duration, ratio, fuel figure and species total in this class. Its getter
        /// creates it lazily, so it is never null when read.
        /// </summary>
        private SortableObservableCollection<TimeRegistrationMom> timeRegistrationList;
        private SortableObservableCollection<DetailedRegistration> detailedRegistrationList;
        private SortableObservableCollection<ShiftTime> shiftTimeList;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OperatorInfoMom"/> class.
        /// </summary>
        /// <param name="r">
        /// The r.
        /// </param>
        public OperatorInfoMom(OperatorPresentationRow r)
        {
            // Only identity, contact details and the presentation string are taken from r.
            // OperatorIndex, UserID, the report interval and all lists start at their defaults.
            // Until ReportIntervalStartTime and ReportIntervalEndtime are set, GetTotalTime is
            // zero and Utilisation and OperationalDegree read as blank.
            this.OperatorUserID = r.OperatorUserID;
            this.OperatorKey = r.OperatorKey;
            // When r has no contact information, ContactInformation stays null, and OperatorName
            // then falls back to UserID.
            if(r.ContactInformation != null)
            {
                // Builds new ContactInformationType and AddressType objects instead of sharing
                // r's, so assigning a different Address or name on this row does not change r. A
                // null address on r stays null here.
                this.ContactInformation = new ContactInformationType
                                              {
                                                  Address = r.ContactInformation.Address == null ? null : new AddressType
                                                                                                              {
                                                                                                                  City =r.ContactInformation.Address.City, 
                                                                                                                  Country = r.ContactInformation.Address.Country, 
                                                                                                                  Province = r.ContactInformation.Address.Province, 
                                                                                                                  Street = r.ContactInformation.Address.Street
                                                                                                              }, 
                                                  BusinessID = r.ContactInformation.BusinessID, 
                                                  BusinessName = r.ContactInformation.BusinessName, 
                                                  Email =r.ContactInformation.Email, 
                                                  Fax = r.ContactInformation.Fax, 
                                                  FirstName =  r.ContactInformation.FirstName, 
                                                  LastName = r.ContactInformation.LastName, 
                                                  Phone = r.ContactInformation.Phone 
                                              };
            }
            this.OperatorPresentationString = r.OperatorPresentationString;
        }
        #endregion

        #region Public Properties
        public ContactInformationType ContactInformation
        {
            get
            {
                return this.contactInformation;
            }

            set
            {
                this.SetProperty(ref this.contactInformation, value, "ContactInformation");
            }
        }

        /// <summary>
        /// Zero marks the row that shows figures based on the report interval. CalendarTime,
        /// UnutilisedTime, Utilisation and OperationalDegree return an empty string for any other
        /// index.
        /// </summary>
        public int OperatorIndex
        {
            get
            {
                return this.operatorIndex;
            }

            set
            {
                this.SetProperty(ref this.operatorIndex, value, "OperatorIndex");
            }
        }

        public string UserID
        {
            get
            {
                return this.userID;
            }

            set
            {
                this.SetProperty(ref this.userID, value, "UserID");
            }
        }

        public string OperatorName
        {
            get
            {
                // Fallback order: "FirstName LastName" when both are non-empty, then LastName
                // alone, then FirstName alone, then UserID. The constructor sets OperatorUserID,
                // not UserID, so UserID is null until assigned.
                if(this.ContactInformation == null)
                {
                    return this.UserID;
                }
                if (!string.IsNullOrEmpty(this.ContactInformation.FirstName))
                {
                    if (!string.IsNullOrEmpty(this.ContactInformation.LastName))
                    {
                        return this.ContactInformation.FirstName + " " + this.ContactInformation.LastName;
                    }
                }
                if (!string.IsNullOrEmpty(this.ContactInformation.LastName))
                {
                    return this.ContactInformation.LastName;
                }
                return !string.IsNullOrEmpty(this.ContactInformation.FirstName)
                           ? this.ContactInformation.FirstName
                           : this.UserID;
            }

            set
            {
                this.OnPropertyChanged("OperatorIndex");
            }
        }

        /// <summary>
        /// Gets or sets the calendar time.
        /// </summary>
        public string CalendarTime
        {
            get
            {
                // Rows with a non-zero index are blank. For index zero, the value appears only
                // once a shift time exists, but the duration itself is the report interval length
                // from GetTotalTime, not a sum of the shifts.
                if(this.OperatorIndex != 0)
                {
                    return "";
                }
                if(this.ShiftTimeList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(GetTotalTime());
                }                
                return "";
            }

            // The setter ignores the value. The getter recomputes on every read, as do the other
            // computed string properties here whose setters are empty.
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the report interval start time.
        /// </summary>
        public DateTime ReportIntervalStartTime
        {
            get
            {
                return this.reportIntervalStartTime;
            }

            set
            {
                this.SetProperty(ref this.reportIntervalStartTime, value, "ReportIntervalStartTime");
            }
        }

        /// <summary>
        /// Gets or sets the report interval endtime.
        /// </summary>
        public DateTime ReportIntervalEndtime
        {
            get
            {
                return this.reportIntervalEndtime;
            }

            set
            {
                this.SetProperty(ref this.reportIntervalEndtime, value, "ReportIntervalEndtime");
            }
        }


        public SortableObservableCollection<TimeRegistrationMom> InterruptionList
        {
            get
            {
                // A fresh collection is built on each read, so adding to the returned list does
                // not change this object.
                SortableObservableCollection<TimeRegistrationMom> res = new SortableObservableCollection<TimeRegistrationMom>();
                foreach (var timeRegistrationMom in this.TimeRegistrationList)
                {
                    // Keeps the same seven down-time types that GetInterruptionTime sums, in their
                    // order in TimeRegistrationList. The four ET work types, MEAL_BREAK and any
                    // other type fall through the switch without a default case and are dropped.
                    switch (timeRegistrationMom.TimeRegistrationType)
                    {
                        case TimeRegistrationType.DISTURBANCE :
                        case TimeRegistrationType.MAINTENANCE :
                        case TimeRegistrationType.OTHER_DOWNTIME :
                        case TimeRegistrationType.REPAIR_TIME :
                        case TimeRegistrationType.TRAILER :
                        case TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK :
                        case TimeRegistrationType.WAITING_FOR_REPAIR :
                            res.Add(timeRegistrationMom);
                            break;
                    }
                }

                return res;
            }

            set
            {
            }
        }

        public string ExTime
        {
            get
            {
                // With no registrations this shows the localized no-registration text rather than
                // a zero duration. With registrations it formats the sum of the four ET work
                // types.
                if (this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetExTime());
                }
                return LanguageHandler.GetLanguageText("SilviA", "Resources_ViewModel_StanForD_v3p6_OperatorInfoMom_NoTimeRegistrationText");
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the utilised time.
        /// </summary>
        public string UtilisedTime
        {
            get
            {
                // Like ExTime, an empty registration list gives the localized text. Otherwise this
                // is ET work plus all interruption types.
                if (this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetUtilisedTime());
                }
                return LanguageHandler.GetLanguageText("SilviA", "Resources_ViewModel_StanForD_v3p6_OperatorInfoMom_NoTimeRegistrationText");
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the unutilised time.
        /// </summary>
        public string UnutilisedTime
        {
            get
            {
                // Only the index-zero row gets a value. Registrations are not checked here, so
                // with an empty list the result is the whole report interval.
                if(this.OperatorIndex != 0)
                {
                    return "";
                }
                TimeSpan calendarTime = this.GetTotalTime();
                TimeSpan utilisedTime = this.GetUtilisedTime();
                // Report interval minus utilised time. For example, an 8 h interval with 6 h 30
                // min utilised shows 1 h 30 min.
                return DrfFileHandler.GetTimeSpanString(calendarTime - utilisedTime);
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the interruption time.
        /// </summary>
        public string InterruptionTime
        {
            get
            {
                // Unlike ExTime, an empty registration list yields an empty string here.
                if(this.TimeRegistrationList.Any ())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetInterruptionTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the total repair time.
        /// </summary>
        public string TotalRepairTime
        {
            get
            {
                // Counts waiting-for-repair plus repair time, unlike RepairTime, which counts
                // REPAIR_TIME alone.
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalRepairTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the utilisation.
        /// </summary>
        public string Utilisation
        {
            get
            {
                if(this.OperatorIndex != 0)
                {
                    return "";
                }
                // A zero or negative interval, including the default when neither bound is set,
                // gives a blank instead of dividing by zero.
                if(this.GetTotalTime().TotalSeconds <= 0)
                {
                    return "";
                }
                // Utilised seconds over report interval seconds, formatted with three decimals.
                // For example, 6 h utilised in an 8 h interval gives 0.750.
                double calendarTime = this.GetUtilisedTime().TotalSeconds/this.GetTotalTime().TotalSeconds;
                return calendarTime.ToString("0.000");
            }

            set
            {
                this.OnPropertyChanged("Utilisation");
            }
        }

        /// <summary>
        /// Gets or sets the technical utilisation.
        /// </summary>
        public string TechnicalUtilisation
        {
            get
            {
                // This ratio is not limited to index zero. It is blank only when no ET or
                // interruption time is registered.
                if(this.GetUtilisedTime().TotalSeconds <= 0)
                {
                    return "";
                }
                // ET time over utilised time. Utilised time is ET time plus exactly the seven
                // interruption types, so this value and InterruptDegree sum to 1 before rounding.
                // For example, 5 h ET and 1 h interruptions give 0.833 here and 0.167 there.
                double utilised = this.GetExTime().TotalSeconds/this.GetUtilisedTime().TotalSeconds;
                return utilised.ToString("0.000");
            }

            set
            {
                this.OnPropertyChanged("TechnicalUtilisation");
            }
        }

        /// <summary>
        /// Gets or sets the operational degree.
        /// </summary>
        public string OperationalDegree
        {
            get
            {
                if(this.OperatorIndex != 0)
                {
                    return "";
                }
                if(this.GetTotalTime().TotalSeconds <= 0)
                {
                    return "";
                }
                // ET time over the report interval. For example, 5 h ET in an 8 h interval gives
                // 0.625. Like Utilisation, it is blank unless the index is zero and the interval
                // is positive.
                double calendarTime = this.GetExTime().TotalSeconds/this.GetTotalTime().TotalSeconds;
                return calendarTime.ToString("0.000");
            }
            set
            {
                this.OnPropertyChanged("OperationalDegree");
            }
        }

        /// <summary>
        /// Gets or sets the interrupt degree.
        /// </summary>
        public string InterruptDegree
        {
            get
            {
                if(this.GetUtilisedTime().TotalSeconds <= 0)
                {
                    return "";
                }
                // The share of utilised time spent in the seven interruption types. It is the
                // complement of TechnicalUtilisation.
                double utilised = this.GetInterruptionTime().TotalSeconds/this.GetUtilisedTime().TotalSeconds;
                return utilised.ToString("0.000");
            }
            set
            {
                this.OnPropertyChanged("InterruptDegree");
            }
        }

        /// <summary>
        /// Gets or sets the repair degree.
        /// </summary>
        public string RepairDegree
        {
            get
            {
                if(this.GetUtilisedTime().TotalSeconds > 0)
                {
                    // Waiting-for-repair plus repair seconds over utilised seconds. For example,
                    // 30 min of each within 6 h utilised gives 0.167.
                    double utilised = this.GetTotalRepairTime().TotalSeconds/this.GetUtilisedTime().TotalSeconds;
                    return utilised.ToString("0.000");
                }
                return "";
            }
            set
            {
                this.OnPropertyChanged("RepairDegree");
            }
        }

        /// <summary>
        /// Gets or sets the machine availability.
        /// </summary>
        public string MachineAvailability
        {
            get
            {
                // The denominator is ET time plus MAINTENANCE and REPAIR_TIME (from
                // GetRegTotalRepairTime). WAITING_FOR_REPAIR is left out. A zero sum returns a
                // blank before the division.
                double utilised = this.GetRegTotalRepairTime().TotalSeconds + this.GetExTime().TotalSeconds;
                if (utilised <= 0)
                {
                    return "";
                }
                // For example, 9 h ET with 1 h maintenance and repair gives 9 / 10 = 0.900.
                double calendarTime = this.GetExTime().TotalSeconds / utilised;
                return calendarTime.ToString("0.000");
            }
            set
            {
                this.OnPropertyChanged("MachineAvailability");
            }
        }

        /// <summary>
        /// Gets or sets the operational availability.
        /// </summary>
        public string OperationalAvailability
        {
            get
            {
                // Unlike MachineAvailability, the denominator also includes WAITING_FOR_REPAIR.
                // With the figures above plus 30 min waiting, the result is 9 / 10.5 = 0.857.
                double utilised = this.GetTotalRepairAndMaintenanceTime().TotalSeconds + this.GetExTime().TotalSeconds;
                if(utilised <= 0)
                {
                    return "";
                }
                double calendarTime = this.GetExTime().TotalSeconds / utilised;
                return calendarTime.ToString("0.000");
            }
            set
            {
                this.OnPropertyChanged("OperationalAvailability");
            }
        }

        /// <summary>
        /// Gets or sets the work time.
        /// </summary>
        public string WorkTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    // Only processing and terrain travel count here. ExTime also adds other work
                    // and roading.
                    return DrfFileHandler.GetTimeSpanString(this.GetWorkTimeET());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the processing time.
        /// </summary>
        public string ProcessingTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalProcessingTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the terrain travel time.
        /// </summary>
        public string TerrainTravelTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTerrainTravelTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the other work time.
        /// </summary>
        public string OtherWorkTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalOtherWorkTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the roading time.
        /// </summary>
        public string RoadingTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalRoadingTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the repair time.
        /// </summary>
        public string RepairTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    // REPAIR_TIME alone. Waiting is shown separately by WaitingRepairTime.
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalRepairTimeUtilisingEvents());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the waiting repair time.
        /// </summary>
        public string WaitingRepairTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalWaitingRepairTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the maintenance time.
        /// </summary>
        public string MaintenanceTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalMaintenanceTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the trailer time.
        /// </summary>
        public string TrailerTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalTrailerTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the disturbance time.
        /// </summary>
        public string DisturbanceTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalDisturbanceTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the extra time.
        /// </summary>
        public string ExtraTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    // Sums MEAL_BREAK registrations, a type that none of the ET, utilised or
                    // interruption totals include.
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalExtraTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the unproductive work time.
        /// </summary>
        public string UnproductiveWorkTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalUnproductiveWorkTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the other down time.
        /// </summary>
        public string OtherDownTime
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    return DrfFileHandler.GetTimeSpanString(this.GetTotalOtherDownTime());
                }
                return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the fuel consumption data.
        /// </summary>
        public ChartData FuelConsumptionData
        {
            get
            {
                if(this.TimeRegistrationList.Any())
                {
                    // The item names come from a language resource and must list the four
                    // categories in the same order as the values below.
                    var chartData = new ChartData
                        {ItemNames = (IEnumerable)LanguageHandler.GetLanguageText("SilviA", "Resources_ViewModel_StanForD_v3p6_OperatorInfoMom_FuelConsumptionListLabels")};
                    // Value order: processing fuel, terrain travel fuel, other-work fuel, roading
                    // fuel. Each is an int sum of FuelConsumption over that ET type.
                    var dataSeries = new DataSeries
                                         {ValuesSource = new double[]{this.GetFuelconsumptionET(), this.GetFuelconsumptionTerrainTravelET(), this.GetFuelconsumptionOtherWorkET(), this.GetFuelconsumptionRoadingET()}};
                    chartData.Children.Add(dataSeries);
                    dataSeries.AxisY = LanguageHandler.GetLanguageText("SilviA", "Resources_ViewModel_StanForD_v3p6_OperatorInfoMom_FuelConsumptionYAxisLabel");
                    dataSeries.AxisX = LanguageHandler.GetLanguageText("SilviA", "Resources_ViewModel_StanForD_v3p6_OperatorInfoMom_FuelConsumptionXLabel");
                    return chartData;
                }
                // The setter ignores the value and only raises a change notification. Bound views
                // then re-read the getter, which finds all fuel sums zero, shows the label and
                // collapses the chart. An empty ChartData is returned in place of null.
                this.ShowFuelConsumptionLabel = Visibility.Visible;
                return new ChartData();
            }


            set
            {
            }
        }

        public Visibility ShowFuelConsumptionLabel
        {
            get
            {
                // Label and chart visibility are always set opposite to each other. The chart's
                // visibility is updated only when this getter runs, so ShowFuelConsumptionChart
                // depends on this property being read first.
                if(this.GetFuelconsumptionET() + this.GetFuelconsumptionRoadingET() + this.GetFuelconsumptionOtherWorkET() + this.GetFuelconsumptionTerrainTravelET() == 0)
                {
                    this.ShowFuelConsumptionChart = Visibility.Collapsed;
                    return Visibility.Visible;
                }
                this.ShowFuelConsumptionChart = Visibility.Visible;
                return Visibility.Collapsed;
            }

            set
            {
                this.OnPropertyChanged("ShowFuelConsumptionLabel");
            }
        }

        public Visibility ShowFuelConsumptionChart
        {
            get
            {
                return this.showFuelConsumptionChart;
            }
            set
            {
                this.SetProperty(ref this.showFuelConsumptionChart, value, "ShowFuelConsumptionChart");
            }
        }

        /// <summary>
        /// Gets the short down time data.
        /// </summary>
        public ChartData ShortDownTimeData
        {
            get 
            {
                // Built only when at least two buckets exist, because the bucket width comes from
                // the difference between the first two lower limits. With zero or one bucket, null
                // is returned.
                if(this.shortDownTimeData == null)
                {
                    if(this.ShortDownTimeList.Count > 1)
                    {
                        ChartData res = new ChartData();
                        DataSeries dataSeries = new DataSeries();
                        List<double> seriesData = new List<double>();
                        List<string> seriesLabels = new List<string>();
                        // Sorts the shared ShortDownTimeList in place, so observers of that
                        // collection see it reordered. The sort makes indices 0 and 1 the two
                        // smallest limits and lines the data up with the labels.
                        this.ShortDownTimeList.Sort(q => q.LowerTimeLimit, ListSortDirection.Ascending);
                        // For example, lower limits 0, 10 and 20 give a width of 10 and the labels
                        // "<= 9 sec", "10 -19 sec" and "20 -29 sec".
                        int intervalLength = this.ShortDownTimeList[1].LowerTimeLimit - this.ShortDownTimeList[0].LowerTimeLimit;
                        seriesLabels.Add(string.Format("<= {0} sec", intervalLength - 1));
                        for(int i = 1; i < this.ShortDownTimeList.Count; i++)
                        {
                            // Labels are computed from index times width, not from each bucket's
                            // own LowerTimeLimit. They match the data when buckets start at zero
                            // and are evenly spaced. Every label after the first ends with a line
                            // break.
                            seriesLabels.Add(string.Format("{0} -{1} sec{2}", intervalLength*i,intervalLength*i + (intervalLength-1),Environment.NewLine));
                        }
                        foreach(var shortDownTime in this.ShortDownTimeList)
                        {
                            // One value per bucket, in the same ascending order as the labels.
                            seriesData.Add(shortDownTime.NumberOfDownTimes);
                        }
                        dataSeries.ValuesSource = seriesData;
                        res.Children.Add(dataSeries);
                        res.ItemNames = seriesLabels;
                        this.shortDownTimeData = res;
                    }
                }
                return this.shortDownTimeData;
            }
            set
            {
                // Assigning a new chart, including null, replaces the cache. Assigning null makes
                // the next read rebuild it from the current buckets.
                this.SetProperty(ref this.shortDownTimeData, value, "ShortDownTimeData");
            }
        }

        /// <summary>
        /// Gets the harvested production per specie info list summarized.
        /// </summary>
        public SortableObservableCollection<HarvestedProductionPerSpecieInfo> HarvestedProductionPerSpecieInfoListSummarized
        {
            get
            {
                // Once built, the summary is returned as is. Registrations added later, or a
                // replaced TimeRegistrationList, are not reflected.
                if(this.harvestedProductionPerSpecieInfoListSummarized != null)
                {
                    return this.harvestedProductionPerSpecieInfoListSummarized;
                }
                this.harvestedProductionPerSpecieInfoListSummarized = new SortableObservableCollection<HarvestedProductionPerSpecieInfo>();
                if(this.TimeRegistrationList.Count > 0)
                {
                    foreach(var timeRegistrationMom in this.TimeRegistrationList)
                    {
                        foreach(var hi in timeRegistrationMom.ProductionPerSpecieInfoList)
                        {
                            var hi1 = hi;
                            // Entries are merged by SpecieGroupUserID. The first registration that
                            // carries a group supplies its key and name. Later ones only add to
                            // the counts.
                            if(this.harvestedProductionPerSpecieInfoListSummarized.FirstOrDefault(p => p.SpecieGroupUserID == hi1.SpecieGroupUserID) == null)
                            {
                                this.harvestedProductionPerSpecieInfoListSummarized.Add(
                                    new HarvestedProductionPerSpecieInfo
                                        {
                                            SpeciesGroupKey = hi.SpeciesGroupKey,
                                            SpecieName = hi.SpecieName,
                                            SpecieGroupUserID = hi.SpecieGroupUserID
                                        });
                            }
                            // Looks up the entry again by group ID, so the sums below go to the
                            // existing entry. For example, two registrations of one group with 3
                            // and 5 stems give a single entry with NoStems 8.
                            int ind = this.harvestedProductionPerSpecieInfoListSummarized.IndexOf (this.harvestedProductionPerSpecieInfoListSummarized.First(p => p.SpecieGroupUserID == hi1.SpecieGroupUserID));
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].NoStems += hi.NoStems;
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].NoStemsBunched += hi.NoStemsBunched;
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].VolumeBunchedSob += hi.VolumeBunchedSob;
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].VolumeBunchedSub += hi.VolumeBunchedSub;
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].VolumeSob += hi.VolumeSob;
                            this.harvestedProductionPerSpecieInfoListSummarized[ind].VolumeSub += hi.VolumeSub;
                        }
                    }
                }
                // Fuel from all four ET types, summed as int across all species. It feeds the
                // fuel-per-volume and fuel-per-hour figures below.
                int totalFuelConsumption = this.GetFuelconsumptionET() + this.GetFuelconsumptionRoadingET() + this.GetFuelconsumptionOtherWorkET() + this.GetFuelconsumptionTerrainTravelET();
                for(int i = 0; i < this.harvestedProductionPerSpecieInfoListSummarized.Count;i++)
                {
                    // Skipped when the group has no stems, which leaves AverageStem at its default
                    // and avoids a division by zero.
                    if(this.harvestedProductionPerSpecieInfoListSummarized[i].NoStems + this.harvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched > 0)
                    {
                        // Over-bark volume, bunched plus single stems, divided by total stems. For
                        // example, 4 + 12 over 8 stems gives 2.
                        this.harvestedProductionPerSpecieInfoListSummarized[i].AverageStem =
                            (this.harvestedProductionPerSpecieInfoListSummarized[i].VolumeBunchedSob +
                            this.harvestedProductionPerSpecieInfoListSummarized[i].VolumeSob)/
                            (this.harvestedProductionPerSpecieInfoListSummarized[i].NoStems +
                            this.harvestedProductionPerSpecieInfoListSummarized[i].NoStemsBunched);
                    }
                    // Stems per ET hour. For example, 8 stems over 2 h of ET gives 4. It is
                    // skipped when ET time is zero.
                    if(this.GetExTime().TotalSeconds > 0)
                    {
                        this.harvestedProductionPerSpecieInfoListSummarized[i].StemsPerHour =
                            (this.harvestedProductionPerSpecieInfoListSummarized[i].NoStems +
                                                                                       this.harvestedProductionPerSpecieInfoListSummarized[i]
                                                                                           .NoStemsBunched)/
                            Convert.ToDecimal(this.GetExTime().TotalHours);
                    }
                    // Every entry is cleared first. Only the first entry then receives fuel
                    // values, which are computed from fuel across all species.
                    this.harvestedProductionPerSpecieInfoListSummarized[i].FuelPerVolume = "";
                    this.harvestedProductionPerSpecieInfoListSummarized[i].FuelPerHour = "";
                }
                if (this.harvestedProductionPerSpecieInfoListSummarized.Any())
                {
                    if (this.harvestedProductionPerSpecieInfoListSummarized[0].VolumeSob > 0)
                    {
                        // The int fuel total is divided by a decimal volume, so the arithmetic is
                        // decimal. For example, 120 over a VolumeSob of 60 gives "2.000".
                        decimal fuelPerV = totalFuelConsumption / this.harvestedProductionPerSpecieInfoListSummarized[0].VolumeSob;
                        this.harvestedProductionPerSpecieInfoListSummarized[0].FuelPerVolume = fuelPerV.ToString("0.000");
                    }
                }
                if (this.harvestedProductionPerSpecieInfoListSummarized.Any())
                {
                    if(this.GetExTime().TotalSeconds > 0)
                    {
                        // The fuel total is cast to double before dividing by ET hours. For
                        // example, 120 over 8 h gives "15.000".
                        double fuelPerWorkTIme = (double) totalFuelConsumption/this.GetExTime().TotalHours;
                        this.harvestedProductionPerSpecieInfoListSummarized[0].FuelPerHour = fuelPerWorkTIme.ToString("0.000");
                    }
                }
                return this.harvestedProductionPerSpecieInfoListSummarized;
            }
            set
            {
                
            }
        }

        public ForwardedProduction ForwardedProductionListSummarized
        {
            get
            {
                return this.forwardedProductionListSummarized;
            }

            set
            {
                // Stores the value without raising a change notification.
                this.forwardedProductionListSummarized = value;
            }
        }
        #region Private
        /// <summary>
        /// The get ex time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetExTime()
        {
            // The four ET work types: other work, processing, terrain travel and roading. The same
            // set is used for ExTime and for the numerators of several ratios.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET
                    || q.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET
                    || q.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET
                    || q.TimeRegistrationType == TimeRegistrationType.ROADING_ET);
            // TimeLength is treated as seconds. Enumerable.Sum over int uses checked arithmetic,
            // so a total past int range throws OverflowException. The same applies to the other
            // helpers below.
            int time = times.Sum(q => q.TimeLength);
            // The TimeSpan constructor normalizes the seconds. For example, 5400 becomes 1 h 30
            // min.
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetUtilisedTime()
        {
            // The union of the four ET types and the seven interruption types. MEAL_BREAK and any
            // other type are excluded.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET
                    || q.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET
                    || q.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET
                    || q.TimeRegistrationType == TimeRegistrationType.ROADING_ET
                    || q.TimeRegistrationType == TimeRegistrationType.DISTURBANCE
                    || q.TimeRegistrationType == TimeRegistrationType.MAINTENANCE
                    || q.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR
                    || q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME
                    || q.TimeRegistrationType == TimeRegistrationType.TRAILER
                    || q.TimeRegistrationType == TimeRegistrationType.OTHER_DOWNTIME
                    || q.TimeRegistrationType == TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetInterruptionTime()
        {
            // Exactly the seven types that InterruptionList keeps, so its total matches the sum of
            // that list's TimeLength values.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.DISTURBANCE
                    || q.TimeRegistrationType == TimeRegistrationType.MAINTENANCE
                    || q.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR
                    || q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME
                    || q.TimeRegistrationType == TimeRegistrationType.TRAILER
                    || q.TimeRegistrationType == TimeRegistrationType.OTHER_DOWNTIME
                    || q.TimeRegistrationType == TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetTotalRepairTime()
        {
            // Waiting-for-repair plus repair. Used by TotalRepairTime and RepairDegree.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR
                    || q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetRegTotalRepairTime()
        {
            // Maintenance plus repair, without waiting. Used only by MachineAvailability.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.MAINTENANCE
                    || q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetTotalRepairAndMaintenanceTime()
        {
            // Maintenance, repair and waiting for repair. Used only by OperationalAvailability.
            var times =
                this.TimeRegistrationList.Where(
                    q =>
                    q.TimeRegistrationType == TimeRegistrationType.MAINTENANCE
                    || q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME
                    || q.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get calendar time.
        /// </summary>
        /// <returns>Time span</returns>

        private TimeSpan GetTotalTime()
        {
            // Both bounds default to DateTime's default value, giving zero. An end before the
            // start gives a negative span. Callers that divide by this check for a value that is
            // not positive first.
            return this.ReportIntervalEndtime.Subtract(this.ReportIntervalStartTime);
        }

        private TimeSpan GetWorkTimeET()
        {
            // Processing plus terrain travel only. Other work and roading are not included.
            return this.GetTotalProcessingTime() + this.GetTerrainTravelTime();
        }

        /// <summary>
        /// Gets the reg driving time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalRoadingTime()
        {
            var times =
                this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.ROADING_ET);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private int GetFuelconsumptionET()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET);
            // Fuel sums are int, unlike the time helpers, and are returned as is without a
            // TimeSpan conversion.
            return times.Sum(q => q.FuelConsumption);
        }

        private int GetFuelconsumptionRoadingET()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.ROADING_ET);
            return times.Sum(q => q.FuelConsumption);
        }

        /// <summary>
        /// The get reg repair time.
        /// </summary>
        /// <returns>Time span</returns>

        private TimeSpan GetTotalRepairTimeUtilisingEvents()
        {
            // REPAIR_TIME alone. GetTotalRepairTime adds waiting for repair.
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.REPAIR_TIME);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg maintenance time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalMaintenanceTime()
        {
            var times =
                this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.MAINTENANCE);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg waiting repair time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalWaitingRepairTime()
        {
            var times =
                this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.WAITING_FOR_REPAIR);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg trailer time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalTrailerTime()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.TRAILER);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg other down time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalOtherDownTime()
        {
            var times =
                this.TimeRegistrationList.Where(
                    q => q.TimeRegistrationType == TimeRegistrationType.OTHER_DOWNTIME);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private TimeSpan GetTotalUnproductiveWorkTime()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg meal time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalExtraTime()
        {
            // Counts MEAL_BREAK registrations and feeds ExtraTime.
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.MEAL_BREAK);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg disturbance time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalDisturbanceTime()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.DISTURBANCE);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg other work time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalOtherWorkTime()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg processing time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTotalProcessingTime()
        {
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.PROCESSING_ET);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        /// <summary>
        /// The get reg terrain travel time.
        /// </summary>
        /// <returns>Time span</returns>
        private TimeSpan GetTerrainTravelTime()
        {
            var times =
                this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET);
            int time = times.Sum(q => q.TimeLength);
            return new TimeSpan(0, 0, time);
        }

        private int GetFuelconsumptionOtherWorkET()
        {
            // Other-work fuel. The charts, label check and species summary add it to the other
            // three fuel sums.
            var times = this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.OTHER_WORK_ET);
            return times.Sum(q => q.FuelConsumption);
        }

        private int GetFuelconsumptionTerrainTravelET()
        {
            var times =
                this.TimeRegistrationList.Where(q => q.TimeRegistrationType == TimeRegistrationType.TERRAINTRAVEL_ET);
            return times.Sum(q => q.FuelConsumption);
        }
        #endregion



        public string ForwarderEstimationMethod
        {
            get
            {
                return this.forwarderEstimationMethod;
            }

            set
            {
                // Stored and announced as given. Nothing in this class reads it.
                this.SetProperty(ref this.forwarderEstimationMethod, value, "ForwarderEstimationMethod");
            }
        }

        public string ForwarderEstimationUnit
        {
            get
            {
                return this.forwarderEstimationUnit;
            }

            set
            {
                this.SetProperty(ref this.forwarderEstimationUnit, value, "ForwarderEstimationUnit");
            }
        }

        /// <summary>
        /// Gets list of Short down times
        /// </summary>
        public SortableObservableCollection<ShortDownTime> ShortDownTimeList
        {
            get
            {
                // Created on first read, so callers can add to it without a null check. Assigning
                // null through the setter is undone by the next read, which creates a fresh empty
                // collection.
                if(this.shortDownTimeList == null)
                {
                    this.shortDownTimeList = new SortableObservableCollection<ShortDownTime>();
                }
                return this.shortDownTimeList;
            }
            set
            {
                this.SetProperty(ref this.shortDownTimeList, value, "ShortDownTimeList");
            }
        }
        public SortableObservableCollection<TimeRegistrationMom> TimeRegistrationList
        {
            get
            {
                // Replacing this collection through the setter does not reset the per-species
                // cache. The formatted figures, however, use the new list on their next read.
                if(this.timeRegistrationList == null)
                {
                    this.timeRegistrationList = new SortableObservableCollection<TimeRegistrationMom>();
                }
                return this.timeRegistrationList;
            }
            set
            {
                this.SetProperty(ref this.timeRegistrationList, value, "TimeRegistrationList");
            }
        }

        public SortableObservableCollection<DetailedRegistration> DetailedRegistrationList
        {
            get
            {
                if (this.detailedRegistrationList == null)
                {
                    this.detailedRegistrationList = new SortableObservableCollection<DetailedRegistration>();
                }
                return this.detailedRegistrationList;
            }
            set
            {
                this.SetProperty(ref this.detailedRegistrationList, value, "DetailedRegistrationList");
            }
        }

        public SortableObservableCollection<ShiftTime> ShiftTimeList
        {
            get
            {
                // Created lazily. CalendarTime only checks whether it has any entries.
                if(this.shiftTimeList == null)
                {
                    this.shiftTimeList = new SortableObservableCollection<ShiftTime>();
                }
                return this.shiftTimeList;
            }
            set
            {
                this.SetProperty(ref this.shiftTimeList, value, "ShiftTimeList");
            }
        }


        public ExtensionType[] IndividualMachineWorkTimeTypeExtensions
        {
            get
            {
                return this.individualMachineWorkTimeTypeExtensions;
            }
            set
            {
                this.SetProperty(ref this.individualMachineWorkTimeTypeExtensions, value, "IndividualMachineWorkTimeTypeExtensions");
            }
        }

        /// <summary>
        /// Gets or sets the individual machine down time type extensions.
        /// </summary>
        public ExtensionType[] IndividualMachineDownTimeTypeExtensions
        {
            get
            {
                return this.individualMachineDownTimeTypeExtensions;
            }
            set
            {
                this.SetProperty(ref this.individualMachineDownTimeTypeExtensions, value, "IndividualMachineDownTimeTypeExtensions");
            }
        }
        /// <summary>
        /// Gets the show individual machine work time types.
        /// </summary>
        public Visibility ShowIndividualMachineWorkTimeTypeExtensions
        {
            get
            {
                // The extension section is visible only when the ShowExtensions setting is on and
                // either no OperatorKey is set or the work-time extension array has at least one
                // element. For a one-dimensional array, GetLength(0) equals its Length.
                bool showAll = this.OperatorKey == null || (this.IndividualMachineWorkTimeTypeExtensions != null && this.IndividualMachineWorkTimeTypeExtensions.GetLength(0) > 0); //Special hack if there is no operator

                return Settings.Default.ShowExtensions && showAll ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the show individual machine down time types.
        /// </summary>
        public Visibility ShowIndividualMachineDownTimeTypeExtensions
        {
            get
            {
                // Same rule as the work-time flag, applied to the down-time extension array.
                bool showAll = this.OperatorKey == null || (this.IndividualMachineDownTimeTypeExtensions != null && this.IndividualMachineDownTimeTypeExtensions.GetLength(0) > 0); //Special hack if there is no operator

                return Settings.Default.ShowExtensions && showAll ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

    }
}
