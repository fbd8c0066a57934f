using System.Data;
using System.Web;

namespace TimeWork.user_control
{
    /// <summary>The person list's row (personnel_list.refresh_tr): one &lt;tr&gt; per row of table that matches where, its cells the columns' values, its id the key column.</summary>
    public class wuc_view_select_person : System.Web.UI.UserControl
    {
        public static string get_tr(string table, string where, string key)
        {
            DataTable dt = new MSSQL().Select("select * from " + table + " where " + where);
            string html = "";
            foreach (DataRow r in dt.Rows)
            {
                html += "<tr id=\"" + HttpUtility.HtmlAttributeEncode(r[key].ToString()) + "\">";
                foreach (DataColumn c in dt.Columns)
                    html += "<td>" + HttpUtility.HtmlEncode(r[c].ToString()) + "</td>";
                html += "</tr>";
            }
            return html;
        }
    }
}
