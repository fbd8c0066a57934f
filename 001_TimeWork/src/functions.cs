using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the pages (also called f): the page check, tables and their JSON, the option lists of
    /// a select, SQL text values and the VB-style text functions (InStr, Mid, Len: 1-based).
    /// </summary>
    public partial class functions
    {
        public const string ok = "ok";
        /// <summary>The value of a list row that has none.</summary>
        public const string value = "";

        // ---------------------------------------------------------------- pages

        public static string GetFullURL()
        {
            HttpContext c = HttpContext.Current;
            return c == null ? "" : c.Request.Url.AbsoluteUri;
        }

        /// <summary>Sends a request without a signed-in user (session uid) to the login page.</summary>
        public static void CheckAccess(string url, System.Web.UI.Page page)
        {
            if (page.Session != null && fnc.cstr(page.Session["uid"]) == "")
                page.Response.Redirect("~/main.aspx", false);
        }

        public static void check_access(string title)
        {
            wfnc.check_access("~/main.aspx");
        }

        // ---------------------------------------------------------------- SQL text

        /// <summary>A text value as an SQL literal, N'...'.</summary>
        public static string equal(object value)
        {
            return "N'" + fnc.cstr(value).Replace("'", "''") + "'";
        }

        /// <summary>The column of table.column.</summary>
        public static string core_name(string name)
        {
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        // ---------------------------------------------------------------- tables and JSON

        /// <summary>A list table: id, name, parent_id, active.</summary>
        public static DataTable CreateDataTable()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "id", "name", "parent_id", "active" })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>A header table of a grid: field, title, width, align; one row a column shown.</summary>
        public static DataTable gcDataTable()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "width", "align" })
                dt.Columns.Add(c);
            return dt;
        }

        public string tb_to_json(DataTable dt)
        {
            return fnc.rows_json(dt);
        }

        public static DataTable JsonToDataTable(string json)
        {
            return JsonConvert.DeserializeObject<DataTable>(json);
        }

        public static string serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>The options of a combo, [{"id":..,"text":..}] from the first two columns.</summary>
        public static string JsonCombo(DataTable dt)
        {
            StringBuilder sb = new StringBuilder("[");
            foreach (DataRow r in dt.Rows)
            {
                if (sb.Length > 1) sb.Append(',');
                sb.Append("{\"id\":").Append(JsonConvert.ToString(fnc.cstr(r[0])))
                  .Append(",\"text\":").Append(JsonConvert.ToString(fnc.cstr(r[dt.Columns.Count > 1 ? 1 : 0]))).Append('}');
            }
            return sb.Append(']').ToString();
        }

        /// <summary>The JSON rows of dt with the columns the header rows name (all when it names none).</summary>
        public static string returnTable(DataTable dt, DataTable header)
        {
            DataTable t = dt.Copy();
            var keep = new System.Collections.Generic.HashSet<string>();
            foreach (DataRow r in header.Rows)
                if (fnc.cstr(r[0]) != "") keep.Add(fnc.cstr(r[0]));
            if (keep.Count > 0)
                for (int i = t.Columns.Count - 1; i >= 0; i--)
                    if (!keep.Contains(t.Columns[i].ColumnName)) t.Columns.RemoveAt(i);
            return fnc.rows_json(t);
        }

        public static string returnTable(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        // ---------------------------------------------------------------- text

        public static string ReplaceCharacter(string text, string find, string replace)
        {
            return (text ?? "").Replace(find, replace);
        }

        public static int InStr(string text, string find)
        {
            return Strings.InStr(text, find, CompareMethod.Binary);
        }

        public static string Mid(string text, int start, int length)
        {
            return Strings.Mid(text, start, Math.Max(length, 0));
        }

        public static int Len(string text)
        {
            return Strings.Len(text);
        }

        /// <summary>The text between start and end (to the end of text when end is empty or missing).</summary>
        public static string find_str(string text, string start, string end)
        {
            int s = text.IndexOf(start, StringComparison.Ordinal);
            s = s < 0 ? 0 : s + start.Length;
            int e = end == "" ? -1 : text.IndexOf(end, s, StringComparison.Ordinal);
            return e < 0 ? text.Substring(s) : text.Substring(s, e - s);
        }

        public static string[] splite(string text, string separator)
        {
            return (text ?? "").Split(new[] { separator }, StringSplitOptions.None);
        }

        /// <summary>The text without HTML tags, trimmed.</summary>
        public static string clean_html(string text)
        {
            return Regex.Replace(text ?? "", "<[^>]*>", "").Trim();
        }

        /// <summary>True when value is blank or equals empty_value.</summary>
        public static bool empty(string value, string empty_value)
        {
            return string.IsNullOrWhiteSpace(value) || value.Trim() == empty_value;
        }

        public bool is_true(string value)
        {
            string v = (value ?? "").Trim().ToLower();
            return v == "true" || v == "1";
        }

        // ---------------------------------------------------------------- numbers

        public static int array_count(DataRowCollection rows)
        {
            return rows == null ? 0 : rows.Count;
        }

        /// <summary>A whole number; "true" is 1 and "false" 0.</summary>
        public static long clng(object value)
        {
            string v = fnc.fa_to_en(fnc.cstr(value)).Trim();
            bool b;
            if (bool.TryParse(v, out b)) return b ? 1 : 0;
            long l;
            return long.TryParse(v, out l) ? l : 0;
        }

        // ---------------------------------------------------------------- dates

        /// <summary>True when both are Persian dates and sdate is not after edate; else msg tells why.</summary>
        public static bool IsValidPersianDates(string sdate, string edate, out string msg)
        {
            msg = "";
            if (!fnc.is_date(sdate)) msg = "تاریخ شروع معتبر نیست";
            else if (!fnc.is_date(edate)) msg = "تاریخ پایان معتبر نیست";
            else if (!fnc.date_le(sdate, edate)) msg = "تاریخ شروع بعد از تاریخ پایان است";
            return msg == "";
        }

        /// <summary>From the first day of start_year to the last day of end_year.</summary>
        public static void getTime(int start_year, int end_year, out string sdate, out string edate)
        {
            sdate = fnc.make_date(start_year, 1, 1);
            edate = fnc.make_date(end_year, 12, fnc.month_days(end_year, 12));
        }
    }
}
