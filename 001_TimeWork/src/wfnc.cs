using System.IO;
using System;
using System.Data;
using System.Globalization;
using System.Web;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the web pages: the key/value rows the browser posts (array_struct), tests of the
    /// values typed in a form, the JSON of tables and the session check of a page.
    /// </summary>
    public partial class wfnc
    {
        /// <summary>One posted row: str1 is usually the key, str2 the value.</summary>
        public struct array_struct
        {
            public string str1;
            public string str2;
            public string str3;
            public string str4;
            public string str5;
            public string str6;
        }

        public static class central_menu
        {
            public const string meet_title = "جلسات";
        }

        // ---------------------------------------------------------------- posted rows

        /// <summary>The rows of a JSON array of {str1, str2, ...}; none for empty text.</summary>
        public static array_struct[] get_array(string data)
        {
            if (string.IsNullOrWhiteSpace(data)) return new array_struct[0];
            return JsonConvert.DeserializeObject<array_struct[]>(data) ?? new array_struct[0];
        }

        public static int array_count(array_struct[] rows)
        {
            return rows == null ? 0 : rows.Length;
        }

        // ---------------------------------------------------------------- form values

        /// <summary>True for null, blank, "null" and "undefined" (what an empty browser field sends).</summary>
        public static bool value_is_null(string value)
        {
            string v = (value ?? "").Trim();
            return v == "" || v.Equals("null", StringComparison.OrdinalIgnoreCase) || v.Equals("undefined", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True when value is null or equals text (ignoring case and blanks around).</summary>
        public static bool isNULL(string value, string text)
        {
            return value == null || string.Equals(value.Trim(), (text ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A whole number; signed unless allow_sign is false.</summary>
        public static bool IsNumber(string value, bool allow_sign = true)
        {
            string v = fnc.fa_to_en(value ?? "").Trim();
            if (v == "") return false;
            if (allow_sign && (v[0] == '-' || v[0] == '+')) v = v.Substring(1);
            if (v == "") return false;
            foreach (char c in v)
                if (c < '0' || c > '9') return false;
            return true;
        }

        /// <summary>A decimal number; signed unless allow_sign is false.</summary>
        public static bool IsDecimal(string value, bool allow_sign = true)
        {
            string v = fnc.fa_to_en(value ?? "").Trim();
            decimal d;
            if (!decimal.TryParse(v, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out d))
                return false;
            return allow_sign || d >= 0 && !v.StartsWith("-") && !v.StartsWith("+");
        }

        public static string ConvIntToStr(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static long c_int64(object value)
        {
            long l;
            return long.TryParse(fnc.fa_to_en(fnc.cstr(value)).Trim(), out l) ? l : 0;
        }

        public static string c_str(object value)
        {
            return fnc.cstr(value);
        }

        // ---------------------------------------------------------------- dates

        public static string month_name(string date)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            return fnc.MonthNames[m - 1];
        }

        // ---------------------------------------------------------------- tables

        /// <summary>A table of grid columns, filled by position: field, title, width, visible, align, dir.</summary>
        public static DataTable dt_col()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "width", "visible", "align", "dir" })
                dt.Columns.Add(c);
            return dt;
        }

        public static string dtToJSON(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        public static void dtToJSON(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }

        // ---------------------------------------------------------------- pages

        /// <summary>The file name of the page without its extension.</summary>
        public static string page_name(System.Web.UI.Page page)
        {
            return System.IO.Path.GetFileNameWithoutExtension(page.AppRelativeVirtualPath ?? page.Request.Path);
        }

        /// <summary>Sends a request without a signed-in user (session uid) to url.</summary>
        public static void check_access(string url)
        {
            HttpContext c = HttpContext.Current;
            if (c == null || c.Session == null) return;
            if (fnc.cstr(c.Session["uid"]) == "")
                c.Response.Redirect(url, false);
        }

        /// <summary>The text of a failed query, for the page's error slot.</summary>
        public static string DBS_ASP_Error(Exception e)
        {
            return e.Message;
        }

        /// <summary>The tables as one JSON array of their row arrays, in order.</summary>
        public static string tables_to_json(params DataTable[] tables)
        {
            string parts = "";
            foreach (DataTable dt in tables)
                parts += (parts == "" ? "" : ",") + fnc.JsonTable(dt, "");
            return fnc.JsonTable(parts);
        }

        /// <summary>The character of code 38, '&amp;', that parts a posted value.</summary>
        public const char char38 = '&';

        /// <summary>The parts of text between each divider.</summary>
        public static string[] create_partition(string text, char divider)
        {
            return (text ?? "").Split(divider);
        }

        /// <summary>list with item added at its end (items carry their own separator, e.g. "&lt;br/&gt;").</summary>
        public static string push(string list, string item)
        {
            return (list ?? "") + item;
        }

        /// <summary>True when a note was typed (not empty, "null" or "undefined").</summary>
        public static bool has_notes(string notes)
        {
            return !value_is_null(notes);
        }

        /// <summary>
        /// date moved on by days (the length of date's month, which the caller passes): the same day
        /// of the next month; when that day does not exist there, the next month's last day.
        /// </summary>
        public static string next_month(string date, int days)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            if (++m == 13) { m = 1; y++; }
            string next = fnc.add_days(date, days);
            int y2, m2, d2;
            fnc.split_date(next, out y2, out m2, out d2);
            return m2 == m ? next : fnc.make_date(y, m, fnc.month_days(y, m));
        }

        /// <summary>The table with its schema as XML bytes (UTF-8), as DataTable.ReadXml reads them back.</summary>
        public static byte[] dt_to_bytes(DataTable dt)
        {
            DataTable t = dt.Copy();
            if (t.TableName == "") t.TableName = "table";
            using (MemoryStream ms = new MemoryStream())
            {
                t.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }
    }
}
