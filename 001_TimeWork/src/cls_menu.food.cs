using System.Data;
using System.Text;

namespace TimeWork
{
    /// <summary>The head of a report page: whether the user may open it ("1", or the reason he may not).</summary>
    public static class cls_menu
    {
        public static string get_menu(user.access_kind kind, string org, bool show, string title, out string access)
        {
            string err;
            access = user.check_access_this_page(show, org, kind, out err);
            return access == "1" ? "1" : err;
        }
    }

    /// <summary>Tables as JSON for the report pages, dates in the given format.</summary>
    public static class cls_tool
    {
        public static string get_json(DataTable dt, string date_format)
        {
            StringBuilder sb = new StringBuilder("[");
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                if (r > 0) sb.Append(',');
                sb.Append('{');
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    if (c > 0) sb.Append(',');
                    object v = dt.Rows[r][c];
                    string text = v is System.DateTime ? ((System.DateTime)v).ToString(date_format) : fnc.cstr(v);
                    sb.Append(Newtonsoft.Json.JsonConvert.ToString(dt.Columns[c].ColumnName)).Append(':').Append(Newtonsoft.Json.JsonConvert.ToString(text));
                }
                sb.Append('}');
            }
            return sb.Append(']').ToString();
        }

        public static void set_json(ref string text, DataTable dt, string date_format)
        {
            text = get_json(dt, date_format);
        }
    }
}
