using System.Data;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>The row and table calls of page/DeviceConnection/CameraCropWelnebex, written from its calls.</summary>
    public static class DataRows
    {
        /// <summary>A row's value as text ("" for null).</summary>
        public static string v(this DataRow row, string column)
        {
            return fnc.cstr(row[column]);
        }

        public static void set(this DataRow row, string column, object value)
        {
            row[column] = value;
        }

        /// <summary>The &lt;option&gt;s of the rows: the value from valueColumn, the text from "name" (else the next column).</summary>
        public static string get_html_options(this DataTable table, string valueColumn)
        {
            int value = table.Columns.IndexOf(valueColumn);
            int text = table.Columns.Contains("name") ? table.Columns.IndexOf("name") : (value + 1) % table.Columns.Count;
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in table.Rows)
                sb.Append("<option value='").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(r[value]))).Append("'>")
                  .Append(HttpUtility.HtmlEncode(fnc.cstr(r[text]))).Append("</option>");
            return sb.ToString();
        }

        /// <summary>The grid of the rows with the column rows given (fnc.dt_and_dtl_To_String).</summary>
        public static string get_json(this DataTable table, DataTable columns)
        {
            return fnc.dt_and_dtl_To_String(table, "", columns);
        }
    }
}
