/*
 * Builds an organization chart: load_tree reads active centers and staff, optionally narrowed by a
 * saved view, and load_child walks the centers from root id "0". The result is a flat list of
 * single-quoted JSON-like objects, each holding its parent's code as pid. Staff names are joined
 * in for codes containing P.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_job_chart : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { user.check_login(); }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] result = new string[2];
            result[0] = Convert.ToString(code);
            return result;
        }

        public static string load_tree(int view_code)
        {
            MSSQL dbs = new MSSQL();
            string cnd_view = "";
            if (view_code != 0)
            {
                cnd_view = dbs.Select("select filter_core from system_copywriting_view where code=" + view_code.ToString()).Rows[0][0].ToString();
            }
            // With view code 0 the test reads '0=0 or ...' and keeps every active center;
            // otherwise only centers listed for that view remain.
            DataTable dt = dbs.Select(string.Concat(new string[] { "select code,title,id from system_copywriting_center where tp='center' and state='0'", cnd_view, " and (", view_code.ToString(), "=0 or code in (select cen_code from system_copywriting_view_list where state=0 and view_code=", view_code.ToString(), ")) order by sort" }));
            DataTable dt_person = dbs.Select(string.Concat(new string[] { "select code,name,family from system_personal_list where state=0", cnd_view, " and (", view_code.ToString(), "=0 or cen_code in (select cen_code from system_copywriting_view_list where state=0 and view_code=", view_code.ToString(), ")) and cmp_code='", options.cid, "'" }));
            // TrimStart drops the comma that precedes the first object.
            return string.Concat("{'rows':[", load_child(dt, dt_person, "0", "0").TrimStart(','), "]}");
        }

        private static string esc(string value)
        {
            // Backslashes are doubled before quotes are escaped, so a'b becomes a\'b without that
            // added backslash being doubled again.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private static string load_child(DataTable dt, DataTable dt_person, string parent_id, string last_parent_id)
        {
            string rows_json = "";
            foreach (DataRow row in dt.Select("id='" + parent_id + "'", "id"))
            {
                string per_code = Convert.ToString(row["code"]);
                string per_title = Convert.ToString(row["title"]);
                string per_name = "";
                string per_family = "";
                if (per_name == "")
                {
                    if (per_code.Contains("P"))
                    {
                        DataRow[] dt_per_rows = dt_person.Select("code='" + per_code + "'");
                        // Name and family are filled only when exactly one staff row matches; none
                        // or several leave them empty.
                        if (dt_per_rows.Length == 1)
                        {
                            per_name = Convert.ToString(dt_per_rows[0]["name"]);
                            per_family = Convert.ToString(dt_per_rows[0]["family"]);
                        }
                    }
                }
                if (last_parent_id.Contains(parent_id))
                {
                    parent_id = last_parent_id;
                }
                // The code P alone is the chart root: its title is the organization name and its
                // pid is 0.
                if (per_code == "P")
                {
                    rows_json = string.Concat(new string[] { rows_json, ",{ 'code' : '", per_code, "', 'title' : '", options.name_org, "', 'family' : '", per_family, "', 'pid' : '0', 'name' : '", per_name, "' }" });
                }
                else
                {
                    rows_json = string.Concat(new string[] { rows_json, ",{ 'code' : '", per_code, "', 'title' : '", esc(per_title), "', 'family' : '", esc(per_family), "', 'pid' : '", parent_id, "', 'name' : '", esc(per_name), "' }" });
                }
                // Depth-first, so each node is followed directly by its descendants, with per_code
                // as their parent.
                rows_json = string.Concat(rows_json, load_child(dt, dt_person, per_code, per_code));
            }
            return rows_json;
        }
    }
}
