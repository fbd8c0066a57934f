namespace TimeWork
{
    /// <summary>The food report pages' date helper (reserve_food, reserve_person).</summary>
    public static class CFN
    {
        /// <summary>"" when range holds two dates in order, then sdate and edate are their date ids (yyyyMMdd, the
        /// food tables' tarikh_id); else the message.</summary>
        public static string getDateEn(string range, out string sdate, out string edate, out string title)
        {
            string msg = fnc.check_valid_date_range(range, out sdate, out edate, out title);
            sdate = sdate.Replace("/", "");
            edate = edate.Replace("/", "");
            return msg;
        }
    }
}
