using System;

namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>Minutes as "hh:mm:ss" (a shift's time of day as page_shift stores it in name1).</summary>
        public static string timetohi(int minutes)
        {
            return fnc.minute_to_time(minutes) + ":00";
        }

        /// <summary>
        /// True when a posted shift value is well formed in its day part: a value "d&amp;hh:mm" names the day
        /// (a whole number, e.g. -1 for the day before) before char38; a value without it has no day part.
        /// </summary>
        public static bool checkday(string value)
        {
            string[] parts = create_partition(value, char38);
            int day;
            return parts.Length == 1 || parts.Length == 2 && int.TryParse(parts[0].Trim(), out day);
        }
    }
}
