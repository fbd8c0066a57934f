using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>The rows of the rules list (page_rulls).</summary>
    public static class DefineBook
    {
        /// <summary>
        /// Appends to rows one table row (code, name) for each rule of SERVER_REG_RULL whose remove flag is remove
        /// ("0": the rules not deleted) and that meets the extra condition (" and ...", "" for none).
        /// </summary>
        public static void makeRow_record(ref string rows, string condition, string remove)
        {
            DataTable dt = new MSSQL().Select("select id_rull, name from SERVER_REG_RULL where isnull(remove,0)=@remove " + condition + " order by id_rull", "@remove", fnc.cint(remove));
            foreach (DataRow r in dt.Rows)
                rows += "<tr data-code='" + r["id_rull"] + "'><td>" + r["id_rull"] + "</td><td>" + HttpUtility.HtmlEncode(r["name"].ToString()) + "</td></tr>";
        }
    }
}
