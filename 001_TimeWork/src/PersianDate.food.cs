namespace TimeWork
{
    public static partial class PersianDate
    {
        /// <summary>1 when Persian date date1 (yyyy/MM/dd) is after date2, else 0.</summary>
        public static int date1_greaterthan_date2(string date1, string date2)
        {
            return string.CompareOrdinal(fnc.fa_to_en(date1 ?? ""), fnc.fa_to_en(date2 ?? "")) > 0 ? 1 : 0;
        }
    }
}
