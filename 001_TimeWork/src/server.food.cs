namespace TimeWork
{
    /// <summary>The reservation page's person and time check (ZalleRex/page_food_reserve_single).</summary>
    public static class server
    {
        /// <summary>The signed-in user's person row, "0" when the user has none.</summary>
        public static string get_cur_person_id()
        {
            return fnc.cint(user.prow).ToString();
        }

        /// <summary>Whether a food (zfood zid) of a meal on date may still be reserved or cancelled now: now plus the
        /// food's time before (zshift_before_time, else the meal's resere_before_time) is before the meal's
        /// distribution start on that day, the rule the page applies when it offers the food.</summary>
        public static bool checking_date_allowed(string date, int food_meal_id, string food_id)
        {
            cls_food_meal.meal meal;
            if (!cls_food_meal.dic_food_meal.TryGetValue(food_meal_id, out meal)) return false;
            System.Data.DataTable dt = new MSSQL().Select("select zshift_before_time from zfood where zid = @id", "@id", fnc.cint(food_id));
            int before_time = dt.Rows.Count > 0 ? fnc.cint(dt.Rows[0][0]) : 0;
            if (before_time == 0) before_time = meal.resere_before_time;
            long now = tools.get_datinteger_ofString(fnc.date_shamsi(), tools.get_time());
            return now + before_time < tools.get_datinteger_ofString(date, "00:00") + meal.distribution_start;
        }
    }
}
