namespace TimeWork
{
    public static partial class cls_date_time
    {
        /// <summary>Whether date is a solar date; the date message goes to msg when not.</summary>
        public static bool com_date1(string prow, string field, string date, out string msg)
        {
            msg = fnc.is_date(date) ? "" : DIC.error_date;
            return msg == "";
        }
    }
}
