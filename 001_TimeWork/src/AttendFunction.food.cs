using System.Data;

namespace TimeWork
{
    /// <summary>The group reservation page's answers (ZalleRex/page_food_reserve_group).</summary>
    public static class AttendFunction
    {
        /// <summary>The text to answer, "" for none.</summary>
        public static string fix_string(string text)
        {
            return text ?? "";
        }

        /// <summary>The rows to answer, as {"name":[rows]}.</summary>
        public static string fix_string(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }
    }
}
