using System.Data;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>HTML tables of the report pages.</summary>
    public static partial class div
    {
        /// <summary>The column table: field, title, type, visible.</summary>
        public static DataTable create_column_table()
        {
            return m_class.column_table();
        }

        /// <summary>An HTML table of the rows of dt with the columns of columns (field, title): a header row, then a row a record.</summary>
        public static string table_report(DataTable dt, DataTable columns)
        {
            StringBuilder sb = new StringBuilder("<table><tr>");
            foreach (DataRow c in columns.Rows) sb.Append("<th>").Append(HttpUtility.HtmlEncode(fnc.cstr(c[1]))).Append("</th>");
            sb.Append("</tr>");
            foreach (DataRow r in dt.Rows)
            {
                sb.Append("<tr title='").Append(HttpUtility.HtmlAttributeEncode(dt.Columns.Contains("tooltip") ? fnc.cstr(r["tooltip"]) : "")).Append("'>");
                foreach (DataRow c in columns.Rows)
                    sb.Append("<td>").Append(HttpUtility.HtmlEncode(dt.Columns.Contains(fnc.cstr(c[0])) ? fnc.cstr(r[fnc.cstr(c[0])]) : "")).Append("</td>");
                sb.Append("</tr>");
            }
            return sb.Append("</table>").ToString();
        }
    }
}
