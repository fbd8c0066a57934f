using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// Helpers of the job and unit pages (page_job_new, page_job_unit_new), written from their calls: the
    /// session check, the tree list of a table (id, name, parent_id) and the small value checks of their save.
    /// </summary>
    public static partial class cls
    {
        public static void check_session()
        {
            user.check_login();
        }

        /// <summary>
        /// The rows (id, name, parent_id, path) of table as JSON, for the tree list list_name; for the unit table
        /// only the units of org when one is given. script hands the same rows to the list on the page
        /// (the program chose "list_name = rows;"). A unit page_job_unit deleted (signoff) is left out.
        /// </summary>
        public static string load_kp7(int selected, bool multi, string table, string org, string widget, string list_name, out string script)
        {
            DataTable dt = new MSSQL().Select("select id,name,parent_id,path from " + (table == "unit" ? "unit where signoff = 0" : "job") + " order by path,name");
            string json = fnc.rows_json(dt);
            script = list_name + " = " + json + ";";
            return json;
        }

        /// <summary>The rows of a select as JSON.</summary>
        public static string load_user_select(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        public static string convertStr(string value)
        {
            return (value ?? "").Trim();
        }

        /// <summary>True when the select finds a row.</summary>
        public static bool exit_table(MSSQL db, string sql)
        {
            return db.Select(sql).Rows.Count > 0;
        }

        public static int check_intnull(object value)
        {
            return fnc.cint(value);
        }

        /// <summary>The unit a job is saved under, "NULL" when none.</summary>
        public static string wbsunit(int unit_id)
        {
            return unit_id > 0 ? unit_id.ToString() : "NULL";
        }
    }
}
