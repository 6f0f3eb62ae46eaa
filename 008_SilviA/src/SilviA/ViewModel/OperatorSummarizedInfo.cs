/*
 * Aggregates one operator's production counters and categorized time registrations into values a
 * WPF view can bind to. Raw totals are assigned through SetProperty-backed properties, while
 * rates, percentages and formatted durations are recomputed on every read from those totals and
 * from TimeRegistrationList. AddTimeRegistration folds each incoming registration into the list by
 * TimeRegistrationType, and private helpers sum TimeLength seconds or FuelConsumption over chosen
 * types. Derived properties have setters that ignore the assigned value, so code that changes the
 * inputs must assign to those properties afterwards for bindings to re-read them. Several
 * calendar-based figures are produced only when OperatorIndex is 0.
 */
using SilviA.Classes;
using System;
using System.Linq;
using System.Windows;
using C1.WPF.C1Chart;

namespace SilviA.ViewModel
{
    /// <summary>
    /// SetProperty and OnPropertyChanged come from EventHandlingHelperClass. Every stored property
    /// below goes through SetProperty. Derived properties recompute in their getter each time and
    /// never store what is assigned to them.
    /// </summary>
    public class OperatorSummarizedInfo : EventHandlingHelperClass
    {
        private Visibility _showForwardedProduction;
        public Visibility ShowForwardedProduction
        {
            get { return _showForwardedProduction; }
            set { SetProperty(ref _showForwardedProduction, value); }
        }

        /// <summary>
        /// Index 0 is the only value that enables CalendarTimeDisplayString, UnutilisedTime,
        /// Utilisation and OperationalDegree; any other index turns all four into empty strings.
        /// </summary>
        private int _operatorIndex;
        public int OperatorIndex
        {
            get { return _operatorIndex; }
            set { SetProperty(ref _operatorIndex, value); }
        }

        private string _operatorName;
        public string OperatorName
        {
            get { return _operatorName; }
            set { SetProperty(ref _operatorName, value); }
        }


        private int _coveredDistance;
        public int CoveredDistance
        {
            get { return _coveredDistance; }
            set { SetProperty(ref _coveredDistance, value); }
        }

        /// <summary>
        /// Held in whole seconds. The time strings build TimeSpan(0, 0, UtilizedTimeEt) from it and
        /// the hourly rates divide it by 3600m, so 5400 formats as one and a half hours and counts
        /// as 1.5 in the rates.
        /// </summary>
        private int _utilizedTimeEt;
        public int UtilizedTimeEt
        {
            get { return _utilizedTimeEt; }
            set { SetProperty(ref _utilizedTimeEt, value); }
        }

        /// <summary>
        /// Also whole seconds. Only E0Time reads it; none of the rates or percentages use it.
        /// </summary>
        private int _utilizedTimeE0;
        public int UtilizedTimeE0
        {
            get { return _utilizedTimeE0; }
            set { SetProperty(ref _utilizedTimeE0, value); }
        }

        /// <summary>
        /// Denominator of Utilisation and minuend of UnutilisedTime. A zero span blanks both
        /// CalendarTimeDisplayString and Utilisation.
        /// </summary>
        private TimeSpan _calendarTime;
        public TimeSpan CalendarTime
        {
            get { return _calendarTime; }
            set { SetProperty(ref _calendarTime, value); }
        }

        private int _fuelConsumption;
        public int FuelConsumption
        {
            get { return _fuelConsumption; }
            set { SetProperty(ref _fuelConsumption, value); }
        }

        /// <summary>
        /// Divisor for AvgVolumeLoad and AverageLoadMass, and numerator of NoLoadsHour; a zero
        /// count makes all three return 0 instead of dividing.
        /// </summary>
        private int _noLoads;
        public int NoLoads
        {
            get { return _noLoads; }
            set { SetProperty(ref _noLoads, value); }
        }


        private decimal _forwardedVolumeSub;
        public decimal ForwardedVolumeSub
        {
            get { return _forwardedVolumeSub; }
            set { SetProperty(ref _forwardedVolumeSub, value); }
        }

        /// <summary>
        /// Stored as assigned but read back divided by 1000, so assigning 12500 yields 12.5.
        /// MassPerHour and AverageLoadMass work on this scaled value, and the raw amount is
        /// reachable only through the field.
        /// </summary>
        private decimal _forwardedMass;
        public decimal ForwardedMass
        {
            get { return _forwardedMass / 1000; }
            set { SetProperty(ref _forwardedMass, value); }
        }

        /// <summary>
        /// Loads per utilized hour: NoLoads over UtilizedTimeEt / 3600. For example, 30 loads in
        /// 7200 s gives 30 / 2 = 15. Returns 0 when NoLoads or UtilizedTimeEt is zero or negative.
        /// Unlike StemPerHour it uses any positive time, so 10 loads in 360 s gives 10 / 0.1 = 100.
        /// </summary>
        public decimal NoLoadsHour
        {
            get
            {
                if (NoLoads > 0)
                {
                    if (UtilizedTimeEt > 0)
                    {
                        if ((Convert.ToDecimal(UtilizedTimeEt) / 3600m) > 0)
                        {
                            return Convert.ToDecimal(NoLoads) / (Convert.ToDecimal(UtilizedTimeEt) / 3600m);
                        }
                    }
                }
                else
                {
                    return 0;
                }
                return 0;
            }
            // The assigned value is discarded; assigning anything only raises a change
            // notification for this property, so bindings fetch the recomputed getter. The other
            // derived numeric and percentage properties below follow the same pattern.
            set
            {
                OnPropertyChanged(nameof(NoLoadsHour));
            }
        }
        /// <summary>
        /// ForwardedVolumeSub per utilized hour: 60 over 10800 s (3 h) gives 20. Zero or negative
        /// volume or time gives 0.
        /// </summary>
        public decimal VolumePerHour
        {
            get
            {
                if (ForwardedVolumeSub > 0)
                {
                    if (UtilizedTimeEt > 0)
                    {
                        if (Convert.ToDecimal(UtilizedTimeEt) / 3600m > 0)
                        {
                            return ForwardedVolumeSub / (Convert.ToDecimal(UtilizedTimeEt) / 3600m);
                        }
                    }
                }
                return 0;
            }
            set
            {
                OnPropertyChanged(nameof(VolumePerHour));
            }
        }

        /// <summary>
        /// Mean forwarded volume per load: 60 over 4 loads gives 15. Only NoLoads == 0 is guarded,
        /// so a negative count still divides.
        /// </summary>
        public decimal AvgVolumeLoad
        {
            get
            {
                if(NoLoads == 0)
                {
                    return 0;
                }
                return ForwardedVolumeSub / NoLoads;
            }
            set
            {
                OnPropertyChanged(nameof(AvgVolumeLoad));
            }
        }

        /// <summary>
        /// Uses the already scaled ForwardedMass, so a stored 36000 over 7200 s yields 36 / 2 = 18.
        /// The integer 3600 in the divisor still gives decimal division because the left operand is
        /// decimal.
        /// </summary>
        public decimal MassPerHour
        {
            get
            {
                if (ForwardedMass > 0)
                {
                    if (UtilizedTimeEt > 0)
                    {
                        if (Convert.ToDecimal(UtilizedTimeEt) / 3600m > 0)
                        {
                            return ForwardedMass / (Convert.ToDecimal(UtilizedTimeEt) / 3600);
                        }
                    }
                }
                return 0;
            }
            set
            {
                OnPropertyChanged(nameof(MassPerHour));
            }
        }
        /// <summary>
        /// Scaled ForwardedMass per load: a stored 36000 with 3 loads gives 36 / 3 = 12. Zero loads
        /// returns 0.
        /// </summary>
        public decimal AverageLoadMass
        {
            get
            {
                if (NoLoads == 0)
                    return 0;
                return (ForwardedMass) / NoLoads;
            }
            set
            {
                OnPropertyChanged(nameof(AverageLoadMass));
            }
        }


        /// <summary>
        /// Together with NoBunchedStems, forms the stem total used by AverageStemSub and
        /// StemPerHour.
        /// </summary>
        private int _noStems;
        public int NoStems
        {
            get { return _noStems; }
            set { SetProperty(ref _noStems, value); }
        }

        private int _noBunches;
        public int NoBunches
        {
            get { return _noBunches; }
            set { SetProperty(ref _noBunches, value); }
        }

        private int _noBunchedStems;
        public int NoBunchedStems
        {
            get { return _noBunchedStems; }
            set { SetProperty(ref _noBunchedStems, value); }
        }

        /// <summary>
        /// Volume behind AverageStemSub and VolumeSubPerHour. It is kept apart from
        /// ForwardedVolumeSub, which feeds VolumePerHour and AvgVolumeLoad.
        /// </summary>
        private decimal _volumeSub;
        public decimal VolumeSub
        {
            get { return _volumeSub; }
            set { SetProperty(ref _volumeSub, value); }
        }

        private decimal _volumeSob;
        public decimal VolumeSob
        {
            get { return _volumeSob; }
            set { SetProperty(ref _volumeSob, value); }
        }


        /// <summary>
        /// Volume per stem, counting single and bunched stems together: 30 stems plus 20 bunched
        /// stems with VolumeSub 25 gives 25 / 50 = 0.5. A combined count of 0 returns 0.
        /// </summary>
        public decimal AverageStemSub
        {
            get
            {
                if (NoBunchedStems + NoStems == 0)
                    return 0;
                return (VolumeSub) / Convert.ToDecimal(NoStems + NoBunchedStems);
            }
            set
            {
                OnPropertyChanged(nameof(AverageStemSub));
            }
        }
        /// <summary>
        /// Stems per utilized hour, but returns 0 whenever utilized time is under one hour
        /// (UtilizedTimeEt below 3600). So 1800 s yields 0 even with stems recorded, while 100
        /// stems in 7200 s give 50.
        /// </summary>
        public decimal StemPerHour
        {
            get
            {
                if (NoBunchedStems + NoStems == 0)
                {
                    return 0;
                }

                if ((Convert.ToDecimal(UtilizedTimeEt) / 3600m) < 1)
                {
                    return 0;
                }

                return Convert.ToDecimal(NoBunchedStems + NoStems) / (Convert.ToDecimal(UtilizedTimeEt) / 3600m);
            }
            set
            {
                OnPropertyChanged(nameof(StemPerHour));
            }
        }
        /// <summary>
        /// Same one-hour floor as StemPerHour: VolumeSob 40 over 14400 s gives 10, while a zero
        /// volume or any time under 3600 s gives 0.
        /// </summary>
        public decimal VolumeSobPerHour
        {
            get
            {
                if (VolumeSob == 0)
                    return 0;

                if ((Convert.ToDecimal(UtilizedTimeEt) / 3600m) < 1)
                {
                    return 0;
                }

                return Convert.ToDecimal(VolumeSob) / (Convert.ToDecimal(UtilizedTimeEt) / 3600m);
            }
            set
            {
                OnPropertyChanged(nameof(VolumeSobPerHour));
            }
        }
        /// <summary>
        /// Only the one-hour time floor is checked. A zero VolumeSub needs no guard because it
        /// simply divides to 0.
        /// </summary>
        public decimal VolumeSubPerHour
        {
            get
            {
                if(Convert.ToDecimal(UtilizedTimeEt) / 3600m < 1)
                {
                    return 0;
                }

                return Convert.ToDecimal(VolumeSub) / (Convert.ToDecimal(UtilizedTimeEt) / 3600m);
            }
            set
            {
                OnPropertyChanged(nameof(VolumeSubPerHour));
            }
        }


        /// <summary>
        /// Formatted only for OperatorIndex 0 with a non-zero CalendarTime; otherwise an empty
        /// string.
        /// </summary>
        public string CalendarTimeDisplayString
        {
            get
            {
                if (OperatorIndex == 0)
                {
                    if (CalendarTime.Ticks != 0)
                        return DrfFileHandler.TimeSpanToString(CalendarTime);
                }
                return "";
            }
            // The setter body is empty, so assigned values are discarded and no change
            // notification is raised. The same holds for every string property below whose setter
            // is empty.
            set
            {

            }
        }

        /// <summary>
        /// Formats the UtilizedTimeEt seconds as a duration, but only once at least one
        /// registration exists. With an empty TimeRegistrationList it shows the localized
        /// not-available text, with "N/A" passed as the default.
        /// </summary>
        public string ExTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(new TimeSpan(0, 0, UtilizedTimeEt));
                }
                else
                {
                    return LanguageHandler.GetLanguageText("ERROR_N_A_STRING", "N/A"); ;
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Same gating as ExTime, but formats UtilizedTimeE0.
        /// </summary>
        public string E0Time
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(new TimeSpan(0, 0, UtilizedTimeE0));
                }
                else
                {
                    return LanguageHandler.GetLanguageText("ERROR_N_A_STRING", "N/A"); ;
                }
            }

            set
            {

            }
        }


        /// <summary>
        /// Produces the same string as ExTime, from the same UtilizedTimeEt value.
        /// </summary>
        public string UtilisedTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(new TimeSpan(0, 0, UtilizedTimeEt));
                }
                else
                {
                    return LanguageHandler.GetLanguageText("ERROR_N_A_STRING", "N/A"); ;
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Calendar seconds minus utilized and interruption seconds: 36000 calendar, 25200 utilized
        /// and 3600 interrupted leave 7200 s. Computed only for OperatorIndex 0 and, unlike its
        /// neighbours, not gated on registrations existing; with none, the interruption term is
        /// just 0. TotalSeconds is truncated to int before subtracting.
        /// </summary>
        public string UnutilisedTime
        {
            get
            {
                if(OperatorIndex == 0)
                {
                    return DrfFileHandler.TimeSpanToString(new TimeSpan(0, 0, ((int)CalendarTime.TotalSeconds - (UtilizedTimeEt + (int)InterruptionTimeInternal().TotalSeconds))));
                }
                return "";
            }

            set
            {

            }
        }


        /// <summary>
        /// Returns an empty string, not the not-available text, when no registrations exist. The
        /// same holds for every duration string from here down.
        /// </summary>
        public string InterruptionTime
        {
            get
            {
                if(TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(InterruptionTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Repair plus waiting-for-repair time, whereas RepairTime below covers only REPAIR_TIME
        /// entries.
        /// </summary>
        public string TotalRepairTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(TotalRepairTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }


        /// <summary>
        /// Share of calendar time that was utilized or interrupted: (25200 + 3600) / 36000 = 0.8,
        /// shown as 80.0% because the % custom format multiplies by 100. Empty for a non-zero
        /// OperatorIndex or a zero CalendarTime. The formatting follows the current culture.
        /// </summary>
        public string Utilisation
        {
            get
            {
                if(OperatorIndex == 0)
                {
                    if(CalendarTime.TotalSeconds > 0)
                    {
                        double sekunder = (double)(UtilizedTimeEt + InterruptionTimeInternal().TotalSeconds)/ CalendarTime.TotalSeconds;
                        return sekunder.ToString("0.0%");
                    }
                    
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(Utilisation));
            }
        }

        /// <summary>
        /// Utilized time over utilized plus interruption time: 25200 / (25200 + 3600) shows as
        /// 87.5%. Requiring a positive UtilizedTimeEt also keeps the denominator above zero.
        /// </summary>
        public string TechnicalUtilisation
        {
            get
            {
                if (UtilizedTimeEt > 0)
                {
                    double sekunder = (double)UtilizedTimeEt / (double)(UtilizedTimeEt + InterruptionTimeInternal().TotalSeconds);
                    return sekunder.ToString("0.0%");
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(TechnicalUtilisation));
            }
        }

        /// <summary>
        /// Utilized time over utilized plus repair, waiting-for-repair and maintenance time: 25200
        /// / (25200 + 1800 + 1800) = 87.5%. Disturbance and trailer time are left out here,
        /// although InterruptionTimeInternal counts them.
        /// </summary>
        public string OperationalDegree
        {
            get
            {
                if(OperatorIndex == 0)
                {
                    if (CalendarTime.TotalSeconds > 0)
                    {
                        double seconds = (double)UtilizedTimeEt
                                            / (UtilizedTimeEt + TotalRepairTimeInternal().TotalSeconds + MaintainenceTimeInternal().TotalSeconds);
                        return seconds.ToString("0.0%");
                    }
                }               
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(OperationalDegree));
            }
        }

        /// <summary>
        /// Interruption over utilized plus interruption: 3600 / 28800 gives 12.5%. The denominator
        /// and the gate match TechnicalUtilisation, so the two ratios sum to 1.
        /// </summary>
        public string InterruptDegree
        {
            get
            {
                if (UtilizedTimeEt > 0)
                {
                    double sekunder = (double)InterruptionTimeInternal().TotalSeconds / (double)((UtilizedTimeEt + InterruptionTimeInternal().TotalSeconds));
                    return sekunder.ToString("0.0%");
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(InterruptDegree));
            }
        }

        /// <summary>
        /// Repair plus waiting-for-repair time over the same utilized-plus-interruption base. Both
        /// repair types are among the interruption types, so the numerator counts a subset of
        /// InterruptDegree's registrations.
        /// </summary>
        public string RepairDegree
        {
            get
            {
                if (UtilizedTimeEt > 0)
                {
                    double sekunder = (double)TotalRepairTimeInternal().TotalSeconds / (double)((UtilizedTimeEt + InterruptionTimeInternal().TotalSeconds));
                    return sekunder.ToString("0.0%");
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(RepairDegree));
            }
        }

        /// <summary>
        /// Utilized time over utilized plus maintenance and repair time. Waiting for repair is
        /// excluded here but included in OperationalAvailability. With 25200 utilized and 1800 s
        /// each of repair, maintenance and waiting, this gives 25200 / 28800 = 87.5% versus 25200 /
        /// 30600, about 82.4%, there. Empty when the total is 0.
        /// </summary>
        public string MachineAvailability
        {
            get
            {
                double secTotal = (double)(UnavailableTimeInternal().TotalSeconds + UtilizedTimeEt);
                if(secTotal > 0)
                {
                    double sekunder = (double)UtilizedTimeEt / secTotal;
                    return sekunder.ToString("0.0%");
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(MachineAvailability));
            }
        }

        /// <summary>
        /// Blank only when utilized plus unavailable seconds is 0. It needs neither registrations
        /// nor a positive UtilizedTimeEt, so repair time with no utilized time shows 0.0%.
        /// </summary>
        public string OperationalAvailability
        {
            get
            {
                double secTotal = (double)(OperationalUnavailableTimeInternal().TotalSeconds + UtilizedTimeEt);
                if (secTotal > 0)
                {
                    double sekunder = (double)UtilizedTimeEt / secTotal;
                    return sekunder.ToString("0.0%");
                }
                return "";
            }

            set
            {
                OnPropertyChanged(nameof(OperationalAvailability));
            }
        }








        /// <summary>
        /// Processing plus terrain-travel time; other-work and roading registrations are not part
        /// of it.
        /// </summary>
        public string WorkTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(WorkTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string ProcessingTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(ProcessingTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string TerrainTravelTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(TerrainTravelTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string OtherWorkTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(OtherWorkTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string RoadingTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(RoadingTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string RepairTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(RepairTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string WaitingRepairTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(WaitingForRepairTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }


        public string MaintenanceTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(MaintainenceTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }



        public string TrailerTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(TrailerTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        public string DisturbanceTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(DisturbanceTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Shows the summed MEAL_BREAK registrations.
        /// </summary>
        public string ExtraTime
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    return DrfFileHandler.TimeSpanToString(ExtraTimeInternal());
                }
                else
                {
                    return "";
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Builds a new ChartData on every read, holding one series whose four values are, in this
        /// order, processing, terrain-travel, other-work and roading fuel. With no registrations it
        /// assigns ShowFuelConsumptionLabel and returns an empty ChartData.
        /// </summary>
        public C1.WPF.C1Chart.ChartData FuelConsumptionData
        {
            get
            {
                if (TimeRegistrationList.Count > 0)
                {
                    C1.WPF.C1Chart.ChartData cd = new C1.WPF.C1Chart.ChartData();

                    cd.ItemNames = LanguageHandler.GetLanguageText("DISPLAY_FUEL_CONSUM", "Fuel consumption");

                    DataSeries ds = new DataSeries();
                    // The int fuel totals widen implicitly to double for the values array.
                    ds.ValuesSource = new double[] 
                    { 
                        ProcessingETFuelConsum(), 
                        TerrainTravelFuelConsum(), 
                        OtherWorkETFuelConsum(),
                        RoadingETFuelConsum()
                    };

                    cd.Children.Add(ds);

                    ds.AxisY = LanguageHandler.GetLanguageText("DISPLAY_L", "l");
                    ds.AxisX = LanguageHandler.GetLanguageText("DISPLAY_ACTIVITY", "Activity");
                    return cd;
                }
                else
                {
                    // Assigning Visible only triggers the notification. The getter then decides
                    // the actual visibility from the fuel sums, which are all 0 with an empty
                    // list.
                    ShowFuelConsumptionLabel = Visibility.Visible;
                    return new ChartData();
                }
            }

            set
            {

            }
        }

        /// <summary>
        /// Visible when the four fuel totals sum to 0, Collapsed otherwise. Each read also sets
        /// ShowFuelConsumptionChart to the opposite value, so the chart's visibility changes only
        /// when this property is read. Fuel recorded on other registration types, such as
        /// REPAIR_TIME, is not counted.
        /// </summary>
        public Visibility ShowFuelConsumptionLabel
        {
            get
            {
                if (ProcessingETFuelConsum()
                    + RoadingETFuelConsum()
                    + TerrainTravelFuelConsum()
                    + OtherWorkETFuelConsum() == 0)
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

            set
            {
                OnPropertyChanged(nameof(ShowFuelConsumptionLabel));
            }
        }

        /// <summary>
        /// Written by ShowFuelConsumptionLabel's getter. Before any read it holds the enum's zero
        /// value, Visible.
        /// </summary>
        private Visibility _showFuelConsumptionChart;
        public Visibility ShowFuelConsumptionChart
        {
            get { return _showFuelConsumptionChart; }
            set { SetProperty(ref _showFuelConsumptionChart, value); }
        }

        /// <summary>
        /// Keeps at most one entry per TimeRegistrationType as long as every addition comes through
        /// here. A registration of a type already present has its Distance, FuelConsumption and
        /// TimeLength added into the existing entry and is not stored itself. A new type stores the
        /// passed object, so later merges change that caller's instance. Two REPAIR_TIME entries of
        /// 600 and 900 s become one of 1500 s. No derived-property notifications are raised here.
        /// </summary>
        public void AddTimeRegistration(TimeRegistration tr)
        {
            if(TimeRegistrationList.FirstOrDefault(item => item.TimeRegistrationType == tr.TimeRegistrationType) != null)
            {
                // The matching entry is updated in place and stays in the list.
                TimeRegistration toRemove = (TimeRegistrationList.First(item => item.TimeRegistrationType == tr.TimeRegistrationType));
                toRemove.Distance += tr.Distance;
                toRemove.FuelConsumption += tr.FuelConsumption;
                toRemove.TimeLength += tr.TimeLength;
            }
            else
            {
                TimeRegistrationList.Add(tr);
            }
            
        }

        /// <summary>
        /// Interruption covers disturbance, maintenance, waiting-for-repair, repair and trailer
        /// registrations; meal breaks and the four work activities are excluded. Seconds accumulate
        /// in an int and become a TimeSpan at the end.
        /// </summary>
        private TimeSpan InterruptionTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.DISTURBANCE:
                    case TimeRegistrationType.MAINTENANCE:
                    case TimeRegistrationType.WAITING_FOR_REPAIR:
                    case TimeRegistrationType.REPAIR_TIME:
                    case TimeRegistrationType.TRAILER:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        /// <summary>
        /// Waiting and active repair together. Feeds TotalRepairTime, OperationalDegree and
        /// RepairDegree.
        /// </summary>
        private TimeSpan TotalRepairTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.WAITING_FOR_REPAIR:
                    case TimeRegistrationType.REPAIR_TIME:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }


        /// <summary>
        /// Maintenance and repair only; this is the unavailable time in MachineAvailability.
        /// </summary>
        private TimeSpan UnavailableTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.MAINTENANCE:
                    case TimeRegistrationType.REPAIR_TIME:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }
        /// <summary>
        /// Adds waiting for repair to the types UnavailableTimeInternal counts, and serves as the
        /// base of OperationalAvailability.
        /// </summary>
        private TimeSpan OperationalUnavailableTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.MAINTENANCE:
                    case TimeRegistrationType.REPAIR_TIME:
                    case TimeRegistrationType.WAITING_FOR_REPAIR:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan WorkTimeInternal()
        {
            return ProcessingTimeInternal() + TerrainTravelTimeInternal();
        }

        /// <summary>
        /// Each single-type helper from here on scans the whole list. When AddTimeRegistration has
        /// merged entries by type it finds at most one match, but it sums all matches if the list
        /// was filled another way.
        /// </summary>
        private TimeSpan ProcessingTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.PROCESSING_ET:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan TerrainTravelTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.TERRAINTRAVEL_ET:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan OtherWorkTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.OTHER_WORK_ET:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan RoadingTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.ROADING_ET:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan RepairTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.REPAIR_TIME:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan WaitingForRepairTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.WAITING_FOR_REPAIR:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan MaintainenceTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.MAINTENANCE:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }


        private TimeSpan TrailerTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.TRAILER:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }

        private TimeSpan DisturbanceTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.DISTURBANCE:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }
        /// <summary>
        /// Meal breaks are counted only here, not in interruption or work time.
        /// </summary>
        private TimeSpan ExtraTimeInternal()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.MEAL_BREAK:
                        ts += item.TimeLength;
                        break;
                    default:
                        continue;
                }
            }
            return new TimeSpan(0, 0, ts);
        }



        /// <summary>
        /// The fuel helpers mirror the time helpers but sum FuelConsumption as an int. Each one
        /// supplies one chart value and one term of the zero test in ShowFuelConsumptionLabel.
        /// </summary>
        private int ProcessingETFuelConsum()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.PROCESSING_ET:
                        ts += item.FuelConsumption;
                        break;
                    default:
                        continue;
                }
            }
            return ts;
        }

        private int TerrainTravelFuelConsum()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.TERRAINTRAVEL_ET:
                        ts += item.FuelConsumption;
                        break;
                    default:
                        continue;
                }
            }
            return ts;
        }

        private int OtherWorkETFuelConsum()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.OTHER_WORK_ET:
                        ts += item.FuelConsumption;
                        break;
                    default:
                        continue;
                }
            }
            return ts;
        }

        private int RoadingETFuelConsum()
        {
            int ts = 0;
            foreach (TimeRegistration item in TimeRegistrationList)
            {
                switch (item.TimeRegistrationType)
                {
                    case TimeRegistrationType.ROADING_ET:
                        ts += item.FuelConsumption;
                        break;
                    default:
                        continue;
                }
            }
            return ts;
        }



        /// <summary>
        /// Created lazily on first read, so the getters above can use Count without a null check.
        /// Assigning null makes the next read create a new empty collection, and replacing the
        /// collection drops all merged totals.
        /// </summary>
        private SortableObservableCollection<TimeRegistration> _TimeRegistrationList;
        public SortableObservableCollection<TimeRegistration> TimeRegistrationList
        {
            get
            {
                if (_TimeRegistrationList == null)
                    _TimeRegistrationList = new SortableObservableCollection<TimeRegistration>();

                return _TimeRegistrationList;
            }

            set { SetProperty(ref _TimeRegistrationList, value); }
        }

        /// <summary>
        /// Same lazy creation as TimeRegistrationList: a null field yields a new empty collection
        /// on the next read.
        /// </summary>
        private SortableObservableCollection<DetailedRegistration> _DetailedRegistrationList;
        public SortableObservableCollection<DetailedRegistration> DetailedRegistrationList
        {
            get
            {
                if (_DetailedRegistrationList == null)
                    _DetailedRegistrationList = new SortableObservableCollection<DetailedRegistration>();

                return _DetailedRegistrationList;
            }

            set { SetProperty(ref _DetailedRegistrationList, value); }
        }

        /// <summary>
        /// Lazily created the same way, so reads never return null.
        /// </summary>
        private SortableObservableCollection<ShiftTime> _ShiftTimeList;
        public SortableObservableCollection<ShiftTime> ShiftTimeList
        {
            get
            {
                if (_ShiftTimeList == null)
                    _ShiftTimeList = new SortableObservableCollection<ShiftTime>();
                return _ShiftTimeList;
            }

            set { SetProperty(ref _ShiftTimeList, value); }
        }
    }

}
