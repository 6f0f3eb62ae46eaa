/*
 * Collects per-operator totals as plain counters and volumes, plus three lists of time, detailed
 * and shift registrations. Each list getter creates an empty list on first read, so callers can
 * add to it directly and never get null. Assigning null only causes a new empty list on the next
 * read.
 */
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
    public class OperatorInfo
    {
        /// <summary>
        /// No property checks its value; counts and times accept any int, negative included.
        /// </summary>
        public int OperatorIndex { get; set; }
        public string OperatorName { get; set; }
        public int NoStems { get; set; }
        public int NoLoads { get; set; }
        public int NoBunches { get; set; }
        public int NoBunchedStems { get; set; }
        public decimal VolumeBunchedStems { get; set; }
        public decimal VolumeSub { get; set; }
        public decimal VolumeSob { get; set; }
        public int CoveredDistance { get; set; }
        public int UtilizedTimeE0 { get; set; }
        public int UtilizedTimeEt { get; set; }
        public int FuelConsumption { get; set; }
        public decimal ForwardedVolumeSub { get; set; }
        public decimal ForwardedMass { get; set; }
        /// <summary>
        /// This backing field stays null until the property is read or set.
        /// </summary>
        private List<TimeRegistration> mTimeRegistrations;
        public List<TimeRegistration> TimeRegistrations
        {
            get
            {
                if (mTimeRegistrations == null)
                {
                    mTimeRegistrations = new List<TimeRegistration>();
                }
                return mTimeRegistrations;
            }
            set
            {
                mTimeRegistrations = value;
            }
        }
        private List<DetailedRegistration> mDetailedRegistration;
        public List<DetailedRegistration> DetailedRegistrationList
        {
            get
            {
                if (mDetailedRegistration == null)
                {
                    mDetailedRegistration = new List<DetailedRegistration>();
                }
                return mDetailedRegistration;
            }
            set { mDetailedRegistration = value; }
        }
        private List<ShiftTime> mShiftTimeList;
        /// <summary>
        /// Each ShiftTime derives its own length; this list just holds them in insertion order.
        /// </summary>
        public List<ShiftTime> ShiftTimeList
        {
            get
            {
                if (mShiftTimeList == null)
                {
                    mShiftTimeList = new List<ShiftTime>();
                }
                return mShiftTimeList;
            }
            set
            {
                mShiftTimeList = value;
            }
        }
    }
}
