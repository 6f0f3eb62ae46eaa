using System;
using System.Globalization;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Shows times of the operational monitoring reports as hours, minutes and seconds, e.g. a
    /// time of 26 hours 5 minutes 9 seconds as "26:05:09"; the hours run on past 24. A negative
    /// time gets a leading "-". The methods are the names the reports call them by; they all
    /// give the same text.
    /// </summary>
    public static class DrfFileHandler
    {
        public static string TimeSpanToString(TimeSpan time)
        {
            string sign = time < TimeSpan.Zero ? "-" : "";
            time = time.Duration();
            return sign + ((long)time.TotalHours).ToString(CultureInfo.InvariantCulture) + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
        }

        public static string GetTimeSpanString(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string GetTimeSpanAsString(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string GetStringFromTimeSpan(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string FormatTimeSpan(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string CalculateTimeConsumption(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string ConvertSecondsToDisplayFormat(TimeSpan time)
        {
            return TimeSpanToString(time);
        }

        public static string ConvertSecondsToDisplayFormat(int seconds)
        {
            return TimeSpanToString(TimeSpan.FromSeconds(seconds));
        }
    }
}
