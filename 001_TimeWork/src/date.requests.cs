namespace TimeWork
{
    /// <summary>Tests of the dates the leave pages post.</summary>
    public static class date
    {
        /// <summary>Both dates valid, the start not after the end; message tells why not.</summary>
        public static bool checkYearMonth(string sdate, string edate, out string message)
        {
            return util_parser.check_date_time(sdate, edate, out message);
        }

        /// <summary>A valid day on which the user may enter for the person prow (pid); message tells why not.</summary>
        public static bool checkInDay(string prow, string pid, string day, out string message)
        {
            if (!util_parser.check_date(day, out message)) return false;
            return util_parser.check_personal(prow, pid, day, out message);
        }
    }
}
