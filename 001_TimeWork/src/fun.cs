using System.Data;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the shift, work-group and receiver lists: the column table of a grid (translate), the JSON
    /// of tables, rows and text, and the page log.
    /// </summary>
    public partial class fun
    {
        /// <summary>Kinds of JSON: a table (or rows) and a text.</summary>
        public const string JT_dataTable = "dataTable";
        public const string JT_string = "string";

        /// <summary>The column table of a grid: field, title, type (or width), group, table.</summary>
        public static DataTable translate()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", "title", "type", "group", "table" })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>The JSON of a table, of rows (DataRow[]) or of a text.</summary>
        public static string JSON(object data, string kind)
        {
            DataTable dt = data as DataTable;
            DataRow[] rows = data as DataRow[];
            if (rows != null) dt = fnc.rows_table(rows);
            if (dt != null) return fnc.rows_json(dt);
            return JsonConvert.ToString(fnc.cstr(data));
        }

        /// <summary>Adds the JSON of data to text: text becomes [text, data], or data alone when text is empty.</summary>
        public static void encode(ref string text, object data, string kind)
        {
            string part = JSON(data, kind);
            text = string.IsNullOrEmpty(text) ? part : "[" + text + "," + part + "]";
        }

        public static void log(string message)
        {
            fnc.log("page", message);
        }
    }
}
