namespace TimeWork
{
    /// <summary>Checks of the values a page is given.</summary>
    public static class check
    {
        /// <summary>True when sdate and edate are Persian dates in order; else false with the message.</summary>
        public static bool check_date(string sdate, string edate, out string message)
        {
            string date1, date2, title;
            message = fnc.check_valid_date_range(sdate + "-" + edate, out date1, out date2, out title);
            return message == "";
        }
    }
}
