using System.Data;
using System.Text;

namespace TimeWork
{
    /// <summary>
    /// Runs a report that page_report_view shows: its query is the column query of the report row (report.id);
    /// data is the values of its fields, "name=value" pairs separated by ';', which fill the query's @name
    /// parameters. The answer is ["" or the error, the rows].
    /// </summary>
    public partial class _Day
    {
        static DataTable run_query(int code, string data)
        {
            MSSQL m = new MSSQL();
            DataTable rep = m.Select("select query from report where id = @id", "id", code);
            if (rep.Rows.Count == 0) return null;
            System.Collections.Generic.List<object> prms = new System.Collections.Generic.List<object>();
            foreach (string pair in (data ?? "").Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0) continue;
                prms.Add(pair.Substring(0, eq).Trim());
                prms.Add(pair.Substring(eq + 1));
            }
            return m.Select(fnc.cstr(rep.Rows[0][0]), prms.ToArray());
        }

        /// <summary>The rows as JSON; a test run answers only how many rows the report has.</summary>
        public static string[] runIt(int code, string data, bool test)
        {
            DataTable dt = run_query(code, data);
            if (dt == null) return new[] { "گزارش یافت نشد", "" };
            return new[] { "", test ? dt.Rows.Count.ToString() : fnc.rows_json(dt) };
        }

        /// <summary>The rows as text of tab-separated columns, with a header line (export_id names the export).</summary>
        public static string[] export(string code, string export_id, string data)
        {
            DataTable dt = run_query(fnc.cint(code), data);
            if (dt == null) return new[] { "گزارش یافت نشد", "" };
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < dt.Columns.Count; c++)
                sb.Append(c > 0 ? "\t" : "").Append(dt.Columns[c].ColumnName);
            foreach (DataRow r in dt.Rows)
            {
                sb.Append('\n');
                for (int c = 0; c < dt.Columns.Count; c++)
                    sb.Append(c > 0 ? "\t" : "").Append(fnc.cstr(r[c]));
            }
            return new[] { "", sb.ToString() };
        }
    }
}
