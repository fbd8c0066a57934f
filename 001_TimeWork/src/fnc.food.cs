using System.Data;

namespace TimeWork
{
    /// <summary>The members of fnc that the food and report pages add.</summary>
    public partial class fnc
    {
        /// <summary>A grid for the browser: [{"columns":[the column rows]},{name or "rows":[the data rows]}].</summary>
        public static string dt_and_dtl_To_String(DataTable dt, string name, DataTable dtl)
        {
            return JsonTable(JsonTable(dtl, "columns") + "," + JsonTable(dt, string.IsNullOrEmpty(name) ? "rows" : name));
        }

        /// <summary>sdate &lt;= date &lt;= edate (Persian dates).</summary>
        public static bool date_in_range(string sdate, string edate, string date)
        {
            return date_le(sdate, date) && date_le(date, edate);
        }
    }
}
