/*
 * Serves the job editing page through two page methods called from the browser. The load method
 * gathers the markup and data for the form, and the save method writes one job row. Jobs form a
 * tree: each row stores its parent id and a path string of its ancestor ids wrapped in commas. The
 * save method rebuilds that path from the parent's stored path and uses it to refuse a parent
 * inside the job's own subtree. Code 1 stands for a new job, which is inserted first and then
 * receives the same column update as an edit.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using FastReport;
using FastReport.Export.PdfSimple;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public partial class page_job_new : System.Web.UI.Page
    {
        /// <summary>
        /// Runs cls.check_session on every request for the page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            cls.check_session();
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code, int parent_id)
        {
            // Slots hold the job list (0) and its script (1) from load_kp7, the form rows (2), the
            // unit list (3), and the parent's path or the text NULL (4).
            string[] s = new string[5];
            MSSQL d = new MSSQL();

            string script;

            s[0] = cls.load_kp7(0, false, "job", "", "kp7", "job_list", out script);
            s[1] = script;
            s[2] = cls.load_user_select("select id,name,parent_id from job");
            // Code 1 marks a new job, so only an existing code replaces the full job list in slot
            // 2 with that job's own row.
            if (code != 1)
            {
                s[2] = cls.load_user_select("select * from job where id=" + code.ToString());
            }

            s[3] = cls.load_kp7(0, false, "unit", options.name_org, "kp7", "job_list", out script);
            s[4] = "NULL";

            // Parent ids 0 and -1 mean no parent, so slot 4 stays the text NULL.
            if (parent_id != 0 && parent_id != -1)
            {
                DataTable dt = d.Select("select path from job where id=" + parent_id.ToString());
                s[4] = dt.Rows[0][0].ToString();
            }
            return s;
        }
        [WebMethod(EnableSession = true)]
        public static string[] save(int code, int unit_id, string data)
        {
            string name = "";
            string parent_id = "";
            wfnc.array_struct[] arr = wfnc.get_array(data);
            string set_list = "";
            string path = "";
            int parsed;
            int i;
            // Each pair appends ",key='value'" to set_list after the handling for keys i, e, o and
            // c. For example, the pairs i=Cook and c="" give ",i='Cook',c='0'".
            for (i = 0; i < wfnc.array_count(arr); ++i)
            {
                string value = arr[i].str2;
                string key = arr[i].str1;
                if (wfnc.isNULL(key, "i"))
                {
                    // Key i carries the name that is used by the sibling check and the insert. A
                    // name that cls.convertStr turns into an empty string ends the save with
                    // "error".
                    name = value;

                    if (cls.convertStr(value) == "")
                    {
                        string[] sx = new string[2];
                        sx[0] = "error";
                        sx[1] = "";
                        return sx;
                    }
                }
                else if (wfnc.isNULL(key, "e"))
                {
                    // Key e is the parent id. Any value that is not an integer becomes the text
                    // NULL, which later selects the root path and an IS NULL comparison.
                    parent_id = value;
                    if (wfnc.isNULL(parent_id, "")
                        || wfnc.isNULL(parent_id, "undefined") || !int.TryParse(parent_id, out parsed))
                    {
                        parent_id = "NULL";
                    }
                }
                else if (wfnc.isNULL(key, "o"))
                {
                    if (wfnc.isNULL(value, "null") || wfnc.isNULL(value, "")
                        || wfnc.isNULL(value, "undefined"))
                    {
                        // For key o, empty-looking values are written as a bare SQL NULL rather
                        // than as a quoted string.
                        value = "NULL";
                    }
                }
                else if (wfnc.isNULL(key, "c"))
                {
                    if (wfnc.isNULL(value, "null") || wfnc.isNULL(value, "")
                        || wfnc.isNULL(value, "NULL"))
                    {
                        // For key c, empty-looking values are stored as '0'.
                        value = "0";
                    }
                }
                set_list = set_list + "," + sql_name(arr[i].str1) + "="
                    + (wfnc.isNULL(key, "o") && value == "NULL" ? "NULL" : "'" + sql_text(value) + "'");
            }
            string action = "insert into";
            MSSQL d = new MSSQL();

            path = "";
            // A root job gets the path ",". A child gets its parent's path plus the parent id and
            // a comma, so parent 5 with path ",2," gives ",2,5,".
            if (wfnc.isNULL(parent_id, "NULL"))
            {
                path = ",";
            }
            else
            {
                path = d.Select("select path from job where id=" + parent_id).Rows[0][0].ToString()
                    + parent_id + ",";
            }
            // A rebuilt path containing this job's id means the chosen parent is the job itself or
            // one of its descendants. For example, code 2 with path ",2,5," is refused, which
            // keeps the tree free of cycles.
            if (path.Contains("," + code.ToString() + ",") || wfnc.isNULL(code.ToString(), parent_id))
            {
                string[] s = new string[2];
                s[0] = "data null begin";
                s[1] = "";

                return s;
            }
            // Looks for another job under the same parent with the same name. When exit_table
            // reports one, nothing is written and "data save" is returned.
            if (cls.exit_table(d, "select id from job where "
                + (wfnc.isNULL(parent_id, "NULL") ? "parent_id is NULL" : "parent_id=" + parent_id)
                + " and name='" + sql_text(name)
                + "' and id<>" + code.ToString()))
            {
                string[] s = new string[2];
                s[0] = "data save";
                s[1] = "";

                return s;
            }
            set_list = set_list + ",path='" + path + "'";
            // Drops the leading comma left by the loop.
            set_list = set_list.Remove(0, 1);

            if (code == 1)
            {
                // The new row gets only its name and unit. Its returned id becomes code, so the
                // shared update below fills in the remaining columns and the path.
                code = cls.check_intnull(d.ExecuteScalar("insert into job(name,unit_id) values('" + sql_text(name) + "',"
                    + unit_id.ToString() + ")", "id", false));
                // When cls.wbsunit gives a unit id other than NULL, that unit's name is copied
                // onto the new job.
                string unit = cls.wbsunit(unit_id);
                if (unit != "NULL")
                {
                    DataTable dt = d.Select("select name from unit where id=" + unit);
                    if (dt.Rows.Count > 0)
                    {
                        d.DoCommand("update job set unit_name='" + sql_text(dt.Rows[0][0].ToString()) + "' where id="
                            + code.ToString() + " and unit_id=" + unit, false);
                    }
                }
                action = "insert into";
            }
            else if (wfnc.isNULL(d.Select("select parent_id from job where id=" + code.ToString()).Rows[0][0].ToString(), parent_id))
            {
                // An existing job whose stored parent equals the submitted one reports "edit set".
                // A changed parent reports "insert into", the same as a new job.
                action = "edit set";
            }
            else
            {
                action = "insert into";
            }
            // Runs for new and existing jobs alike and writes every submitted column plus the
            // rebuilt path.
            d.DoCommand("update job set " + set_list + " where id=" + code.ToString(), false);
            // The result holds "save unit", the action text and the job's id; for a new job this
            // is the freshly inserted id.
            string[] sc = new string[3];
            sc[0] = "save unit";
            sc[1] = action;
            sc[2] = code.ToString();
            return sc;
        }

        /// <summary>
        /// Doubles single quotes so the value stays within one quoted SQL literal. A null value
        /// becomes an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Removes every character outside A-Z, a-z, 0-9 and underscore from a column name. A null
        /// value becomes an empty string.
        /// </summary>
        private static string sql_name(string value)
        {
            return value == null ? "" : System.Text.RegularExpressions.Regex.Replace(value, "[^A-Za-z0-9_]", "");
        }

    }
}
