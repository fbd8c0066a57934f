using System.Data;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>The food poll report's helpers (page_report_food_poll): the page's session values, and its result
    /// table as HTML.</summary>
    public static partial class MyLib
    {
        /// <summary>A value the page keeps in the session: "name=value" keeps value under name and answers it;
        /// "name" answers the value kept under name ("" when none).</summary>
        public static string PSD(string text)
        {
            int i = (text ?? "").IndexOf('=');
            if (i < 0) return System.Convert.ToString(HttpContext.Current.Session[text ?? ""]);
            HttpContext.Current.Session[text.Substring(0, i)] = text.Substring(i + 1);
            return text.Substring(i + 1);
        }

        /// <summary>The result table's columns: field, title, width, align.</summary>
        public static DataTable makkarbar_columns()
        {
            return fnc.text_table("field", "title", "width", "align");
        }

        /// <summary>The rows of dt as an HTML table of the given columns, a header row of their titles first.</summary>
        public static string makkarbar_table(DataTable dt, DataTable columns)
        {
            StringBuilder sb = new StringBuilder("<table><tr>");
            foreach (DataRow c in columns.Rows)
                sb.Append("<th style='width:").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(c["width"]))).Append("px'>")
                  .Append(HttpUtility.HtmlEncode(fnc.cstr(c["title"]))).Append("</th>");
            sb.Append("</tr>");
            foreach (DataRow r in dt.Rows)
            {
                sb.Append("<tr>");
                foreach (DataRow c in columns.Rows)
                {
                    string field = fnc.cstr(c["field"]);
                    sb.Append("<td style='text-align:").Append(HttpUtility.HtmlAttributeEncode(fnc.cstr(c["align"]))).Append("'>")
                      .Append(HttpUtility.HtmlEncode(dt.Columns.Contains(field) ? fnc.cstr(r[field]) : "")).Append("</td>");
                }
                sb.Append("</tr>");
            }
            return sb.Append("</table>").ToString();
        }
    }
}
