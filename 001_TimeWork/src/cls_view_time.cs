namespace TimeWork
{
    /// <summary>Dates the other version's views of time use.</summary>
    public static partial class cls_view_time
    {
        /// <summary>The current Shamsi year, e.g. 1403.</summary>
        public static int get_year_jari
        {
            get { return fnc.cint(fnc.date_shamsi().Substring(0, 4)); }
        }
    }
}
