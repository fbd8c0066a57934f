using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>
        /// The number a select of one column names ("select COL from TABLE where a = 'x' and b='y'", page-mihman-new's
        /// request code): COL of its last row, 0 when it finds none. With add, a select that finds none first inserts
        /// the row of its where's column = value pairs (the values as parameters), then answers that row's COL.
        /// </summary>
        public int FieldLastNumber(string select, bool add)
        {
            DataTable dt = Select(select);
            if (dt.Rows.Count == 0 && add)
            {
                Match m = Regex.Match(select, @"\bfrom\s+(\S+)\s+where\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                List<string> pairs = new List<string>();
                foreach (Match p in Regex.Matches(m.Groups[2].Value, @"([^\s=]+)\s*=\s*(?:N?'((?:[^']|'')*)'|([^\s']+))"))
                {
                    pairs.Add(p.Groups[1].Value);
                    pairs.Add(p.Groups[2].Success ? p.Groups[2].Value.Replace("''", "'") : p.Groups[3].Value);
                }
                row_add(m.Groups[1].Value, pairs.ToArray());
                dt = Select(select);
            }
            return dt.Rows.Count == 0 ? 0 : fnc.cint(dt.Rows[dt.Rows.Count - 1][0]);
        }
    }
}
