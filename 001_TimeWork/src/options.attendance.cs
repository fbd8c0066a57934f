using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class options
    {
        /// <summary>A select named name of the people (people row, name); title heads it.</summary>
        public static string create_per_select(string user_id, string name, bool all, string title)
        {
            string html = "<select id='" + name + "' name='" + name + "' title='" + HttpUtility.HtmlAttributeEncode(title) + "'>";
            foreach (DataRow dr in new MSSQL().Select("select [row], name from people order by name").Rows)
                html += "<option value='" + fnc.cstr(dr["row"]) + "'>" + HttpUtility.HtmlEncode(fnc.cstr(dr["name"])) + "</option>";
            return html + "</select>";
        }

        /// <summary>A select named name of the users.</summary>
        public static string create_user_list_select(string name)
        {
            string html = "<select id='" + name + "' name='" + name + "'>";
            foreach (DataRow dr in new MSSQL().Select("select user_id, name from users where deleted = 0 order by name").Rows)
                html += "<option value='" + fnc.cstr(dr["user_id"]) + "'>" + HttpUtility.HtmlEncode(fnc.cstr(dr["name"])) + "</option>";
            return html + "</select>";
        }
    }
}
