namespace TimeWork
{
    /// <summary>The group reservation page's calendar (ZalleRex/page_food_reserve_group).</summary>
    public static class InitializeCalendar
    {
        /// <summary>Today's Persian date, or the date days after it (the first date the page's calendar offers).</summary>
        public static string today(int days = 0)
        {
            return fnc.add_days(fnc.date_shamsi(), days);
        }

        /// <summary>The time now, HH:mm.</summary>
        public static string now()
        {
            return tools.get_time().Substring(0, 5);
        }

        /// <summary>The minutes from the start of today to date at time ("0": the day's start).</summary>
        public static int due_to_today(string date, string time)
        {
            return fnc.get2dateToDay(date, fnc.date_shamsi()) * 1440 + fnc.time_to_minute(time);
        }
    }
}
