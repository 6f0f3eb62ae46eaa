/*
 * Plain data holders for machine time records: a detailed registration, a short downtime tally,
 * and a shift whose length comes from two lazily created ShiftTimeObject endpoints, each with its
 * own flag saying whether its time was set.
 */
using System;

namespace EvdaNix.StanForD
{
    public class DetailedRegistration
    {
        public TimeRegistrationType TimeRegistrationType { get; set; }
        public int Code { get; set; }
        public int TypeOfRepairOrDisturbance { get; set; }
        public int TimeLength { get; set; }
        public string Description { get; set; }
        public string FreeText { get; set; }
        public DateTime StartTime { get; set; }
        public int TotalEngineTime { get; set; }
        public string OtherIdentity { get; set; }
    }
    public class ShortDownTime
    {
        public int LowerTimeLimit { get; set; }
        public int NumberOfDownTimes { get; set; }
    }
    public class ShiftTime
    {
        private ShiftTimeObject mStartTime;
        /// <summary>
        /// Reading never yields null: a missing endpoint is created empty with TimeSet false, so
        /// assigning null just resets it.
        /// </summary>
        public ShiftTimeObject StartTime 
        { 
            get
            {
                if (mStartTime == null)
                {
                    mStartTime = new ShiftTimeObject();
                }
                return mStartTime;
            }
            set { mStartTime = value; }
        }
        private ShiftTimeObject mEndTime;
        public ShiftTimeObject EndTime
        {
            get
            {
                if (mEndTime == null)
                {
                    mEndTime = new ShiftTimeObject();
                }
                return mEndTime;
            }
            set { mEndTime = value; }
        }

        public string TimeLength 
        {
            get
            {
                // Both flags must be set and start must come before end, otherwise (equal times
                // included) the fixed text below is returned; for example 06:30 to 15:15 gives
                // 08:45, with seconds dropped.
                if (StartTime.TimeSet && EndTime.TimeSet && StartTime.Time < EndTime.Time)
                {
                    TimeSpan ts = EndTime.Time.Subtract(StartTime.Time);
                    return ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00");
                }
                return "Inget värde";
            }
            set { }
        }
    }
    public class ShiftTimeObject
    {
        private DateTime mTime;
        public DateTime Time
        {
            get {
                return mTime;
            }
            set { mTime = value; }
        }
        /// <summary>
        /// TimeLength uses Time only when this flag is true.
        /// </summary>
        public bool TimeSet { get; set; }

    }
}
