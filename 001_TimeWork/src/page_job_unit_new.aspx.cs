/*
 * Serves the unit editing page with the same load and save pattern as the job page, applied to the
 * unit table. Units form a tree in which each row keeps its parent id and a comma-wrapped path of
 * ancestor ids. Save rebuilds that path from the parent, refuses a parent inside the unit's own
 * subtree, and refuses a duplicate name among siblings. Code 1 marks a new unit, which is inserted
 * by name and then updated like an existing one.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using FastReport;
using FastReport.Export.PdfSimple;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public partial class page_job_unit_new : System.Web.UI.Page
    {
        /// <summary>
        /// Runs cls.check_session on every request for the page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            cls.check_session();
        }
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string script = "";
            // Slot 0 receives the unit list from load_kp7, and slot 2 receives the rows for the
            // form.
            string[] s = new string[3];

            s[0] = cls.load_kp7(0, false, "unit", options.name_org, "kp7", "unit_list", out script);
            s[2] = cls.load_user_select("select id,name,parent_id from unit");
            // For an existing unit, slot 2 is replaced by that unit's own row.
            if (code != 1)
            {
                s[2] = cls.load_user_select("select * from unit where id=" + code.ToString());
            }
            return s;
        }
        [WebMethod(EnableSession = true)]
        public static string[] save(int code, string data)
        {
            string name = "";
            string parent_id = "";
            wfnc.array_struct[] arr = wfnc.get_array(data);
            string set_list = "";
            string path = "";
            int parsed;
            int i;
            // Every pair becomes ",key='value'" in set_list. Unlike the job page, no key is turned
            // into a bare NULL, so every value is quoted.
            for (i = 0; i < wfnc.array_count(arr); ++i)
            {
                string value = arr[i].str2;
                string key = arr[i].str1;
                if (wfnc.isNULL(key, "i"))
                {
                    // Key i carries the unit name. A name that cls.convertStr reduces to an empty
                    // string ends the save with "error".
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
                    // NULL, which marks a root unit.
                    parent_id = value;
                    if (wfnc.isNULL(value, "null") || wfnc.isNULL(value, "")
                        || wfnc.isNULL(value, "undefined") || !int.TryParse(value, out parsed))
                    {
                        parent_id = "NULL";
                    }
                }
                set_list = set_list + "," + sql_name(arr[i].str1) + "='" + sql_text(value) + "'";
            }
            string action = "insert into";
            MSSQL d = new MSSQL();

            path = "";
            // A root unit gets the path ",". A child appends the parent id to the parent's path,
            // so parent 3 stored with "," gives ",3,".
            if (wfnc.isNULL(parent_id, "NULL"))
            {
                path = ",";
            }
            else
            {
                path = d.Select("select path from unit where id=" + parent_id).Rows[0][0].ToString()
                    + parent_id + ",";
            }
            // Returns "data null begin" when the new path already holds this unit's id or the
            // parent is the unit itself. This check stops a unit from being placed under its own
            // descendant.
            if (path.Contains("," + code.ToString() + ",") || wfnc.isNULL(code.ToString(), parent_id))
            {
                string[] s = new string[2];
                s[0] = "data null begin";
                s[1] = "";

                return s;
            }
            // Looks for another unit under the same parent with the same name. When exit_table
            // reports one, nothing is written and "data save" is returned.
            if (cls.exit_table(d, "select id from unit where "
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
            // Removes the comma in front of the first pair.
            set_list = set_list.Remove(0, 1);

            if (code == 1)
            {
                // A new unit is inserted with its name only. The returned id replaces code, so the
                // update below writes the other columns and the path.
                code = cls.check_intnull(d.ExecuteScalar("insert into unit(name) values('" + sql_text(name) + "')", "id", false));
                action = "insert into";
            }
            else if (wfnc.isNULL(d.Select("select parent_id from unit where id=" + code.ToString()).Rows[0][0].ToString(), parent_id))
            {
                // "edit set" is reported only when the stored parent matches the submitted one. A
                // moved unit reports "insert into".
                action = "edit set";
            }
            else
            {
                action = "insert into";
            }
            // Runs for new and existing units alike and writes all submitted columns plus the
            // path.
            d.DoCommand("update unit set " + set_list + " where id=" + code.ToString(), false);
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
        /// Keeps only letters, digits and underscores in a column name. A null value becomes an
        /// empty string.
        /// </summary>
        private static string sql_name(string value)
        {
            return value == null ? "" : System.Text.RegularExpressions.Regex.Replace(value, "[^A-Za-z0-9_]", "");
        }
    }
}
