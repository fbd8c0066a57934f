namespace TimeWork
{
    public static partial class PersianDate
    {
        /// <summary>The day after date (yyyy/MM/dd).</summary>
        public static string nadetime(string date)
        {
            return fnc.NextDay(date);
        }

        /// <summary>The Persian name of date's weekday (شنبه ... جمعه).</summary>
        public static string P_DayOFWeek(string date)
        {
            return tools.day_name(date);
        }
    }
}
