namespace TimeWork
{
    /// <summary>The Persian-date helpers the report pages call.</summary>
    public static partial class math
    {
        /// <summary>Today, yyyy/MM/dd (solar).</summary>
        public static string get_persian_date()
        {
            return fnc.date_shamsi();
        }

        /// <summary>The year and month of date (yyyy/MM/dd) as text and its day.</summary>
        public static void GetPersianDateParts(string date, out string year, out string month, out int day)
        {
            int y, m;
            fnc.split_date(date, out y, out m, out day);
            year = y.ToString("0000");
            month = m.ToString("00");
        }

        /// <summary>The two dates of range ("from-to"); "" when they are valid, else the message.</summary>
        public static string make_order_date(string range, out string date1, out string date2, out string title)
        {
            return fnc.check_valid_date_range(range, out date1, out date2, out title);
        }

        /// <summary>Minutes from time2 to time1 (HH:mm), past midnight when time1 is earlier.</summary>
        public static int time_diff(string time1, string time2)
        {
            int d = fnc.time_to_minute(time1) - fnc.time_to_minute(time2);
            return d < 0 ? d + 1440 : d;
        }

        /// <summary>The length from start to end as HH:mm.</summary>
        public static string get_duration(string start, string end)
        {
            return fnc.minute_to_time(time_diff(end, start));
        }

        /// <summary>A time HH:mm in words: hours and minutes.</summary>
        public static string time_to_text(string time)
        {
            int m = fnc.time_to_minute(time);
            return (m / 60) + " ساعت و " + (m % 60) + " دقیقه";
        }
    }
}
