namespace TimeWork
{
    public partial class cls_food_meal
    {
        /// <summary>The meals as JSON rows, for the page of the given access (every meal to each).</summary>
        public static string get_food_meal_json(user.access_kind access)
        {
            return fnc.rows_json(dt_food_meal);
        }
    }
}
