namespace TimeWork
{
    /// <summary>Dates and times of the request forms: Persian dates 'yyyy/MM/dd', times 'hh:mm'.</summary>
    public static class util_date
    {
        public static int time_to_minute(string time)
        {
            return fnc.time_to_minute(time);
        }

        /// <summary>The days from sdate to edate.</summary>
        public static int ETS_diff2(string edate, string sdate)
        {
            return fnc.get2dateToDay(edate, sdate);
        }

        /// <summary>The minutes from the start of the Persian year 1300 to time on date (one line of time for overlap tests).</summary>
        public static int ETS_diff(string date, string time)
        {
            return fnc.get2dateToDay(date, "1300/01/01") * 1440 + fnc.time_to_minute(time);
        }

        /// <summary>The date part (the first ten characters) of a date and time; a date alone stays as it is.</summary>
        public static string to_shamsi(string date)
        {
            date = date ?? "";
            return date.Length > 10 ? date.Substring(0, 10) : date;
        }

        /// <summary>'yyyy/MM/dd hh:mm' split into its date and time ("00:00" when it has none).</summary>
        public static void split_date_time(string text, out string date, out string time)
        {
            string[] p = (text ?? "").Trim().Split(' ');
            date = p[0];
            time = p.Length > 1 && p[p.Length - 1] != "" ? p[p.Length - 1] : "00:00";
        }

        /// <summary>'yyyy/MM/dd hh:mm' split into its date, time and the weekday of the date (0 Saturday).</summary>
        public static void return_hour_minute_time(string text, out string date, out string time, out int day)
        {
            split_date_time(text, out date, out time);
            day = fnc.is_date(date) ? fnc.get_week_day(date) : -1;
        }
    }
}
