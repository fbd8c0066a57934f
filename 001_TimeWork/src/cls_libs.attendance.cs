using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>Checks and JSON texts of the overtime pages.</summary>
    public static partial class cls_libs
    {
        /// <summary>True when any of the values is empty.</summary>
        public static bool isNullOrEmpty(params string[] values)
        {
            foreach (string v in values)
                if (string.IsNullOrEmpty(v == null ? null : v.Trim())) return true;
            return false;
        }

        /// <summary>Whether value is a whole number; message goes to msg when it is not.</summary>
        public static bool com_Integer(string prow, string field, string value, string message, out string msg)
        {
            msg = util.validation.is_number(value) ? "" : message;
            return msg == "";
        }

        /// <summary>Value and text (the first two columns) of each row as a JSON array of pairs.</summary>
        public static string js_dropdown_array(DataTable dt, string selected)
        {
            List<string[]> items = new List<string[]>();
            foreach (DataRow dr in dt.Rows)
                items.Add(new[] { fnc.cstr(dr[0]), dt.Columns.Count > 1 ? fnc.cstr(dr[1]) : fnc.cstr(dr[0]) });
            return Newtonsoft.Json.JsonConvert.SerializeObject(items);
        }

        /// <summary>The overtime row as JSON.</summary>
        public static string js_time_row(string row)
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select * from overtime where id = @id", "@id", fnc.cint(row)));
        }

        /// <summary>A personnel number as entered, with Persian digits as Latin ones.</summary>
        public static string power_to_percent(string value)
        {
            return fnc.fa_to_en(value ?? "").Trim();
        }

        /// <summary>The column table of a grid: field name, title, width, visible, align.</summary>
        public static DataTable dt_columns()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "name", "title", "width", "visible", "align" }) dt.Columns.Add(c);
            return dt;
        }

        /// <summary>The rows of dt as JSON into result.</summary>
        public static void RowResult(ref string result, DataTable dt, string name)
        {
            result = MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
