/*
 * Holds view-model records for time registrations, detailed registrations, short downtime counts
 * and shift start and end times, each assigning its backing fields through the SetProperty method
 * of EventHandlingHelperClass. Lengths stored as integer seconds become TimeSpan values that
 * DrfFileHandler.GetTimeSpanAsString formats, and the display properties discard assignments.
 * ShiftTime combines two ShiftTimeObject instances, created on first read, and shows a duration
 * only when both ends are marked set and in order.
 */
using System;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Flat record of one registration whose fields are not validated, so zero or negative values
    /// pass through unchanged.
    /// </summary>
    public class TimeRegistration : SilviA.Classes.EventHandlingHelperClass
    {
        private TimeRegistrationType _TimeRegistrationType;
        private int _FuelConsumption;
        private int _Distance;
        private DateTime _StartTime;
        private int _TimeLength;
        private string _Description;
        
        public TimeRegistration() { }

        public TimeRegistrationType TimeRegistrationType
        {
            get { return _TimeRegistrationType; }
            set { SetProperty(ref _TimeRegistrationType, value); }
        }
        public int FuelConsumption
        {
            get { return _FuelConsumption; }
            set { SetProperty(ref _FuelConsumption, value); }
        }
        public int Distance
        {
            get { return _Distance; }
            set { SetProperty(ref _Distance, value); }
        }
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { SetProperty(ref _StartTime, value); }
        }
        public int TimeLength
        {
            get { return _TimeLength; }
            set { SetProperty(ref _TimeLength, value); }
        }
        public string TimeLengthDisplay
        {
            get
            {
                // TimeLength is read as whole seconds, so 3725 becomes 1 hour, 2 minutes and 5
                // seconds before formatting, and the text is rebuilt on every read.
                return DrfFileHandler.GetTimeSpanAsString(new TimeSpan(0, 0, TimeLength));
            }
            // Assignments are discarded, so the text always follows TimeLength.
            set { }
        }
        public string Description
        {
            get { return _Description; }
            set { SetProperty(ref _Description, value); }
        }
    }



    /// <summary>
    /// Adds code, repair or disturbance type, free text, engine time and another identity to a
    /// registration, plus text forms of its start time and length.
    /// </summary>
    public class DetailedRegistration : SilviA.Classes.EventHandlingHelperClass
    {
        private TimeRegistrationType _TimeRegistrationType;
        private int _Code;
        private int _TypeOfRepairOrDisturbance;
        private int _TimeLength;
        private string _Description;
        private string _FreeText;
        private DateTime _StartTime = new DateTime();
        private int _TotalEngineTime;
        private string _OtherIdentity;
        
        public DetailedRegistration() { }

        public TimeRegistrationType TimeRegistrationType
        {
            get { return _TimeRegistrationType; }
            set { SetProperty(ref _TimeRegistrationType, value); }
        }
        public int Code
        {
            get { return _Code; }
            set { SetProperty(ref _Code, value); }
        }
        public int TypeOfRepairOrDisturbance
        {
            get { return _TypeOfRepairOrDisturbance; }
            set { SetProperty(ref _TypeOfRepairOrDisturbance, value); }
        }
        public int TimeLength
        {
            get { return _TimeLength; }
            set { SetProperty(ref _TimeLength, value); }
        }
        public string Description
        {
            get { return _Description; }
            set { SetProperty(ref _Description, value); }
        }
        public string FreeText
        {
            get { return _FreeText; }
            set { SetProperty(ref _FreeText, value); }
        }
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { SetProperty(ref _StartTime, value); }
        }
        public string StartTimeDisplayString
        {
            get
            {
                System.DateTime defaultDate = new System.DateTime();
                // The default value, year 1 at midnight, counts as no start time and yields an
                // empty string. Any other value shows as year-month-day with 24-hour hours and
                // minutes, without seconds.
                if (StartTime != defaultDate)
                {
                    return StartTime.ToString("yyyy-MM-dd HH:mm");
                }
                return "";
            }
        }
        public int TotalEngineTime
        {
            get { return _TotalEngineTime; }
            set { SetProperty(ref _TotalEngineTime, value); }
        }
        public string OtherIdentity
        {
            get { return _OtherIdentity; }
            set { SetProperty(ref _OtherIdentity, value); }
        }
        public string TimeLengthDisplay
        {
            get
            {
                return DrfFileHandler.GetTimeSpanAsString(new TimeSpan(0, 0, TimeLength));
            }
            set { }
        }
    }


    public class ShortDownTime : SilviA.Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Stored as given, because this class neither applies the limit nor changes the count
        /// itself.
        /// </summary>
        private int _LowerTimeLimit;
        private int _NumberOfDownTimes = 0;     // Number of downtimes stops

        public ShortDownTime() { }

        public int LowerTimeLimit
        {
            get { return _LowerTimeLimit; }
            set { SetProperty(ref _LowerTimeLimit, value); }
        }

        public int NumberOfDownTimes
        {
            get { return _NumberOfDownTimes; }
            set { SetProperty(ref _NumberOfDownTimes, value); }
        }
    }



    /// <summary>
    /// The TimeSet flag of each end decides whether that end counts, not its Time value.
    /// </summary>
    public class ShiftTime : SilviA.Classes.EventHandlingHelperClass
    {
        private ShiftTimeObject _StartTime;
        private ShiftTimeObject _EndTime;

        public ShiftTime() { }


        public ShiftTimeObject StartTime
        {
            get
            {
                // Created on first read, so Duration and callers can dereference an end without a
                // null check.
                if (_StartTime == null)
                {
                    _StartTime = new ShiftTimeObject();
                }
                return _StartTime;
            }
            set { SetProperty(ref _StartTime, value); }
        }
        public ShiftTimeObject EndTime
        {
            get
            {
                if (_EndTime == null)
                {
                    _EndTime = new ShiftTimeObject();
                }
                return _EndTime;
            }
            set { SetProperty(ref _EndTime, value); }
        }
        public string Duration
        {
            get
            {
                // An unset end gives an empty duration, whatever Time value it holds.
                if (StartTime.TimeSet == false)
                {
                    return "";
                }
                if (EndTime.TimeSet == false)
                {
                    return "";
                }
                // Equal or reversed times also give an empty string, so a duration is never zero
                // or negative.
                if (StartTime.Time >= EndTime.Time)
                {
                    return "";
                }

                // Example: a start of 08:00 and an end of 16:30 on the same day subtract to 8
                // hours 30 minutes, which is then formatted.
                return DrfFileHandler.GetTimeSpanAsString(EndTime.Time.Subtract(StartTime.Time));
            }
            set { }

        }

    }

    public class ShiftTimeObject : SilviA.Classes.EventHandlingHelperClass
    {
        private DateTime _Time = new DateTime();
        /// <summary>
        /// Setting Time leaves this flag unchanged, so until TimeSet is set, DisplayString and
        /// ShiftTime.Duration ignore the time.
        /// </summary>
        private Boolean _TimeSet = false;


        public ShiftTimeObject() { }

        public DateTime Time
        {
            get { return _Time; }
            set { SetProperty(ref _Time, value); }
        }

        public Boolean TimeSet
        {
            get { return _TimeSet; }
            set { SetProperty(ref _TimeSet, value); }
        }
        public string DisplayString
        {
            get
            {
                // Relies on the flag rather than a default-date check, unlike
                // DetailedRegistration, so a default time still displays once it is marked set.
                if ((TimeSet == true))
                {
                    return Time.ToString("yyyy-MM-dd HH:mm");
                }

                return "";
            }
        }
    }

}
