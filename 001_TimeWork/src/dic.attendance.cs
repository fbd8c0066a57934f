using System.Collections.Generic;

namespace TimeWork
{
    public partial class dic
    {
        public static void clear(Dictionary<int, string> d)
        {
            d.Clear();
        }

        /// <summary>Adds (or replaces) key, a whole number as text, with value; a key that is not a number is skipped.</summary>
        public static void add_new(Dictionary<int, string> d, string key, string value)
        {
            int k;
            if (int.TryParse((key ?? "").Trim(), out k)) d[k] = value;
        }
    }
}
