namespace TimeWork
{
    /// <summary>Tests of the values a request form posts (person, dates, times).</summary>
    public static class util_parser
    {
        /// <summary>Whether the signed-in user may file for the person prow (or pid) on date (user.check_access); msg tells why not.</summary>
        public static bool check_personal(string prow, string pid, string date, out string msg)
        {
            return user.check_access(prow, pid, date, out msg);
        }

        public static bool check_date(string date)
        {
            return fnc.is_date(date);
        }

        public static bool check_date(string date, out string msg)
        {
            msg = fnc.is_date(date) ? "" : "تاریخ معتبر نیست";
            return msg == "";
        }

        /// <summary>Both dates valid and the start not after the end (functions.IsValidPersianDates).</summary>
        public static bool check_date_time(string sdate, string edate, out string msg)
        {
            return functions.IsValidPersianDates(sdate, edate, out msg);
        }

        /// <summary>A time hh:mm (with allow_day, up to 24:00).</summary>
        public static bool check_time(string time, bool allow_day = true)
        {
            if (!fnc.is_time(time)) return false;
            return allow_day || fnc.time_to_minute(time) < 1440;
        }

        /// <summary>value as a whole number into number; number stays as it is when value is none.</summary>
        public static bool str_to_int(string value, ref int number)
        {
            int n;
            if (!int.TryParse(fnc.fa_to_en(value ?? "").Trim(), out n)) return false;
            number = n;
            return true;
        }
    }
}
