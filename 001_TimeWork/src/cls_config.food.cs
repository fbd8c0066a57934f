namespace TimeWork
{
    /// <summary>The reservation credit's period (ZalleRex/page_food_reserve_single).</summary>
    public static class cls_config
    {
        /// <summary>The credit period that holds date: the Persian month of date, its first (start) and last (end)
        /// day, and row the month's number; the program chose the month as the period.</summary>
        public static void get_config2(string date, out string start, out string end, out int row)
        {
            int year, month;
            fnc.current_year_month(date, out year, out month);
            fnc.get_month_range(year, month, out start, out end);
            row = month;
        }
    }
}
