namespace TimeWork
{
    /// <summary>The bounds of this Persian year (1 Farvardin to the last day of Esfand), the default range of ZalleRex/page-jetton-bill.</summary>
    public static class FarvardinDate
    {
        public static string miladi_1_first_year()
        {
            string start, end;
            fnc.SolarFomretedDate(fnc.date_shamsi(), out start, out end);
            return start;
        }

        public static string miladi_1_last_year()
        {
            string start, end;
            fnc.SolarFomretedDate(fnc.date_shamsi(), out start, out end);
            return end;
        }
    }
}
