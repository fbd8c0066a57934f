namespace TimeWork
{
    public partial class cls_food_meal
    {
        // A person's state at a meal (chosen here once): the code get_data_table of the moment report gives a
        // person at the meal's token span (_meal_name_*), and its title on the token reports.
        public const string _meal_name_absent = "absent";
        public const string _meal_name_personal_absent = "personal_absent";
        public const string _meal_name_jetton = "jetton";
        public const string _meal_name_has_not_jetton = "has_not_jetton";
        public const string _meal_name_not_record = "not_record";
        public const string _meal_name_ignored = "ignored";
        public const string _meal_name_ontime = "ontime";
        public const string _meal_name_ontime_enter = "ontime_enter";
        public const string _meal_name_ontime_exit = "ontime_exit";
        public const string _meal_name_over_time = "over_time";
        public const string _meal_name_personal_jetton = "personal_jetton";
        public const string _meal_name_personal_has_not_jetton = "personal_has_not_jetton";
        public const string _meal_name_late = "late";
        public const string _meal_name_personal_late = "personal_late";
        public const string meal_name_absent = "غایب";
        public const string meal_title_personal_absent = "مرخصی یا ماموریت";
        public const string meal_name_jetton = "دارای ژتون";
        public const string meal_name_has_not_jetton = "بدون ژتون";
        public const string meal_name_not_record = "بدون تردد";
        public const string meal_name_ignored = "بدون شیفت";
        public const string meal_name_ontime = "حاضر";
        public const string meal_name_over_time = "اضافه کار";
        public const string meal_title_personal_jetton = "وعده شخصی با ژتون";
        public const string meal_title_personal_has_not_jetton = "وعده شخصی بدون ژتون";
        public const string meal_name_late = "تاخیر";
        public const string meal_title_personal_late = "وعده شخصی با تاخیر";

        /// <summary>The meals as JSON rows, for the page of the given access (every meal to each).</summary>
        public static string get_food_meal_json(user.access_kind access)
        {
            return fnc.rows_json(dt_food_meal);
        }
    }
}
