using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>The list of clock-in access groups (page_access_attendance's SERVER_ACCESS_REG_GROUP) an access level is given (page_access_level_new).</summary>
    public static class page_process
    {
        public static string _view_managers_level()
        {
            DataTable dt = new MSSQL().Select("select distinct gruop_code, gruop_title from SERVER_ACCESS_REG_GROUP where remove=0 order by gruop_title");
            string html = "<select class=\"form-control\"><option value=\"0\"></option>";
            foreach (DataRow r in dt.Rows)
                html += "<option value=\"" + HttpUtility.HtmlAttributeEncode(r["gruop_code"].ToString()) + "\">" + HttpUtility.HtmlEncode(r["gruop_title"].ToString()) + "</option>";
            return html + "</select>";
        }
    }
}
