using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The one-day report (page_report_one_day) of the access-control records: a row per person a day
    /// from sdate to edate with the day's times in order, their count, the first and the last.
    /// </summary>
    public class report_1
    {
        public DataTable dt_roz = new DataTable();

        public void init()
        {
            dt_roz = new DataTable();
            foreach (string c in new[] { "code", "date", "times", "count", "first", "last" }) dt_roz.Columns.Add(c);
        }

        /// <summary>rows: code, col_1 (the solar date) and time of each record.</summary>
        public void format(string title, string sdate, string edate, DataTable rows, bool a, bool b, bool c)
        {
            SortedDictionary<string, List<string>> days = new SortedDictionary<string, List<string>>();
            foreach (DataRow r in rows.Rows)
            {
                string date = fnc.cstr(r["col_1"]);
                if (!fnc.date_le(sdate, date) || !fnc.date_le(date, edate)) continue;
                string key = fnc.cstr(r["code"]) + "|" + date;
                if (!days.ContainsKey(key)) days[key] = new List<string>();
                days[key].Add(fnc.cstr(r["time"]));
            }
            foreach (KeyValuePair<string, List<string>> d in days)
            {
                d.Value.Sort(string.CompareOrdinal);
                string[] k = d.Key.Split('|');
                dt_roz.Rows.Add(k[0], k[1], string.Join(" ", d.Value), d.Value.Count, d.Value[0], d.Value[d.Value.Count - 1]);
            }
        }
    }
}
