namespace TimeWork
{
    /// <summary>The leave balance's rules of the personnel permission page.</summary>
    public static class nme
    {
        /// <summary>Whether the balance is counted in start_date..end_date: its count starts (calc_start) on or before end_date.</summary>
        public static bool is_calc_enable(string start_date, string end_date, string calc_start)
        {
            return fnc.is_date(calc_start) && fnc.date_le(calc_start, end_date);
        }

        /// <summary>Whether a row of the person prow (pid) on date may still be changed; msg tells why not.</summary>
        public static bool after_save(string prow, string pid, string date, out string msg)
        {
            return util_parser.check_personal(prow, pid, date, out msg);
        }
    }
}
