/*
 * Loads and saves performance course records through two session-enabled web methods. load returns
 * a two-slot array whose second slot holds the title for a nonzero code. save reads key/value
 * pairs and builds a SET list from three allowed columns. It then validates, rejects duplicate
 * titles, inserts a row when code is 0, updates it and returns "ok" with the code.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web.Services;

namespace TimeWork
{
    public class page_performance_course_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { functions.CheckAccess(Request.Url.ToString(), this); }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Slot 0 stays null; slot 1 stays null too when code is 0, so a new form starts empty.
            string[] result = new string[2];
            if (code != 0)
            {
                MSSQL dbs = new MSSQL();
                string cmd = "select code,title from performance_course where code='" + code + "'";
                DataTable dt = dbs.Select(cmd);
                result[1] = dt.Rows[0]["title"].ToString();
            }

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] save(int code, string data)
        {
            string filter_organ = "";
            string filter_device = "";
            string filter_string = "";
            string cmd_grp = "";
            wfnc.array_struct[] json_items = wfnc.get_array(data);
            string msg;
            MSSQL dbs;

            for (int i = 0; i < json_items.Length; i++)
            {
                string col_json = json_items[i].str1.Trim();
                string val_json = json_items[i].str2;
                if (col_json == "title")
                {
                    // The title value is also the name checked for emptiness and duplicates below.
                    filter_organ = val_json;
                }
                else if (col_json == "juicity_prw")
                {
                    filter_device = val_json;
                }
                else if (col_json == "subject_prw")
                {
                    filter_string = val_json;
                }
                // Keys outside the three allowed columns are skipped, so only these names reach
                // the SQL text.
                if (!Regex.IsMatch(col_json, "^(title|juicity_prw|subject_prw)$"))
                {
                    continue;
                }
                // Each allowed pair appends ",column=value" with single quotes doubled, and the
                // literal "null" becomes SQL null; for example, title A'B appends ,title='A''B'.
                cmd_grp = string.Concat(new string[] { cmd_grp, ",", col_json, "=", val_json == "null" ? "null" : "'" + (val_json ?? "").Replace("'", "''") + "'" });
            }
            // Drops the leading comma added by the first appended pair.
            cmd_grp = cmd_grp.Remove(0, 1);
            if (filter_organ.Trim() == "")
            {
                return new string[] { "سازمان را وارد کنید", "" };
            }
            else
            {
                // When wf.json_param_chk returns false, its message is returned with an empty
                // second slot.
                if (!wf.json_param_chk(filter_device, filter_string, out msg))
                {
                    return new string[] { msg, "" };
                }
                else
                {
                    dbs = new MSSQL();
                    // Excluding the current code lets a record keep its own title; with code 0,
                    // every state-0 row counts.
                    if (dbs.Select(string.Concat("select code from performance_course where state=0 and title='", filter_organ.Trim().Replace("'", "''"), "' and code<>", code.ToString())).Rows.Count > 0)
                    {
                        return new string[] { "نام دوره تکراری است", "" };
                    }
                    else
                    {
                        if (code == 0)
                        {
                            // The new row's generated code is read back so the update below
                            // targets it.
                            code = Convert.ToInt32(MSSQL.insert(dbs, string.Concat("insert into performance_course(title,state) output inserted.code values('", filter_organ.Replace("'", "''"), "','0')"), "code", false));
                        }
                        dbs.DoCommand(string.Concat("update performance_course set ", cmd_grp, " where code=", code.ToString()), false);
                        return new string[] { "ok", code.ToString() };
                    }
                }
            }
        }
    }
}
