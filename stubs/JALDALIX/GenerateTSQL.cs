// Stand-in for JALDALIX.GenerateTSQL (outside library, no registry serves it): see README, "Stand-ins".
using System.Collections.Generic;

namespace JALDALIX
{
    public static class GenerateTSQL
    {
        /// <summary>
        /// One assignment of an UPDATE's SET list, "[column] = N'value', ": to names the parts of from, the
        /// first named part is the column and the next its value (a part with no name, as the closing "",
        /// is left out). The name is bracketed and the value quoted, as both come from the browser; the
        /// caller appends the assignments and trims the last separator.
        /// </summary>
        public static string generate(string[] to, string[] from, string divider)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < to.Length && i < from.Length; i++)
                if (!string.IsNullOrEmpty(to[i])) parts.Add(from[i] ?? "");
            if (parts.Count < 2 || parts[0] == "") return "";
            return "[" + parts[0].Replace("]", "]]") + "] = N'" + parts[1].Replace("'", "''") + "', ";
        }
    }
}
