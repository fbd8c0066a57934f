using System;
using System.Globalization;

namespace TimeWork
{
    /// <summary>Small helpers of the message, payroll, presence and meal pages: today, Persian days, conversions.</summary>
    public partial class tools
    {
        /// <summary>The time now, HH:mm:ss.</summary>
        public static string get_time()
        {
            return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string i2s(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string sconcat(params string[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>date1 &gt;= date2.</summary>
        public static bool date_ge(string date1, string date2)
        {
            return fnc.date_le(date2, date1);
        }

        /// <summary>The days between two Persian dates, whichever comes first.</summary>
        public static int max(string date1, string date2)
        {
            return Math.Abs(fnc.get2dateToDay(date1, date2));
        }

        public static string day_name(string date)
        {
            return fnc.DayNames[fnc.get_week_day(date)];
        }

        /// <summary>A Persian date and hh:mm time as minutes from the start of the calendar, to compare and add minutes.</summary>
        public static long get_datinteger_ofString(string date, string time)
        {
            return (long)(fnc.to_miladi(date) - DateTime.MinValue).TotalMinutes + fnc.time_to_minute(time);
        }
    }
}
