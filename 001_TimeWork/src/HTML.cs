using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>HTML of the pages' grids.</summary>
    public static class HTML
    {
        /// <summary>
        /// An empty grid (class datatable) in direction dir whose head has one cell for each visible column row of
        /// columns (fnc.columns_table: field, title, type, visible): the browser fills the body.
        /// </summary>
        public static string tbl_datatable(DataTable columns, string dir)
        {
            string head = "";
            foreach (DataRow r in columns.Rows)
                if (fnc.cstr(r["visible"]) != "0")
                    head += "<th data-field='" + HttpUtility.HtmlAttributeEncode(fnc.cstr(r["field"])) + "' data-type='" + HttpUtility.HtmlAttributeEncode(fnc.cstr(r["type"])) + "'>"
                        + HttpUtility.HtmlEncode(fnc.cstr(r["title"])) + "</th>";
            return "<table class='datatable' dir='" + dir + "'><thead><tr>" + head + "</tr></thead><tbody></tbody></table>";
        }
    }
}
