namespace TimeWork
{
    /// <summary>Tests of a leave entry, each with the page's message.</summary>
    public static class message
    {
        /// <summary>A person is chosen and the user may enter for him on date; error tells why not.</summary>
        public static bool employee_valid(string prow, string pid, string date, out string error)
        {
            error = "";
            if (wfnc.value_is_null(prow) && wfnc.value_is_null(pid))
            {
                error = "پرسنل انتخاب نشده است.";
                return false;
            }
            return util_parser.check_personal(prow, pid, date, out error);
        }

        /// <summary>The days from start_date to end_date, both counted.</summary>
        public static int get_duration(string end_date, string start_date)
        {
            if (!fnc.is_date(end_date) || !fnc.is_date(start_date)) return 0;
            return fnc.get2dateToDay(end_date, start_date) + 1;
        }

        public static bool permission_daily_date_valid(string start_date, string end_date, out string error)
        {
            return util_parser.check_date_time(start_date, end_date, out error);
        }
    }
}
