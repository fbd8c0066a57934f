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
        protected void Page_Load(object sender, EventArgs e)
        {
            cls.check_session();
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code, int parent_id)
        {
            string[] s = new string[5];
            MSSQL d = new MSSQL();

            string script;

            s[0] = cls.load_kp7(0, false, "job", "", "kp7", "job_list", out script);
            s[1] = script;
            s[2] = cls.load_user_select("select id,name,parent_id from job");
            if (code != 1)
            {
                s[2] = cls.load_user_select("select * from job where id=" + code.ToString());
            }

            s[3] = cls.load_kp7(0, false, "unit", options.name_org, "kp7", "job_list", out script);
            s[4] = "NULL";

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
            string comm_policy = "";
            wfnc.array_struct[] arr = wfnc.get_array(data);
            string str = "";
            string type_save = "";
            int parsed;
            int i;
            for (i = 0; i < wfnc.array_count(arr); ++i)
            {
                string comp_id = arr[i].str2;
                string status = arr[i].str1;
                if (wfnc.isNULL(status, "i"))
                {
                    name = comp_id;

                    if (cls.convertStr(comp_id) == "")
                    {
                        string[] sx = new string[2];
                        sx[0] = "error";
                        sx[1] = "";
                        return sx;
                    }
                }
                else if (wfnc.isNULL(status, "e"))
                {
                    comm_policy = comp_id;
                    if (wfnc.isNULL(comm_policy, "")
                        || wfnc.isNULL(comm_policy, "undefined") || !int.TryParse(comm_policy, out parsed))
                    {
                        comm_policy = "NULL";
                    }
                }
                else if (wfnc.isNULL(status, "o"))
                {
                    if (wfnc.isNULL(comp_id, "null") || wfnc.isNULL(comp_id, "")
                        || wfnc.isNULL(comp_id, "undefined"))
                    {
                        comp_id = "NULL";
                    }
                }
                else if (wfnc.isNULL(status, "c"))
                {
                    if (wfnc.isNULL(comp_id, "null") || wfnc.isNULL(comp_id, "")
                        || wfnc.isNULL(comp_id, "NULL"))
                    {
                        comp_id = "0";
                    }
                }
                str = str + "," + sql_name(arr[i].str1) + "="
                    + (wfnc.isNULL(status, "o") && comp_id == "NULL" ? "NULL" : "'" + sql_text(comp_id) + "'");
            }
            string action = "insert into";
            MSSQL d = new MSSQL();

            type_save = "";
            if (wfnc.isNULL(comm_policy.ToString(), "NULL"))
            {
                type_save = ",";
            }
            else
            {
                type_save = d.Select("select path from job where id=" + comm_policy.ToString()).Rows[0][0].ToString()
                    + comm_policy.ToString() + ",";
            }
            if (type_save.Contains("," + code.ToString() + ",") || wfnc.isNULL(code.ToString(), comm_policy))
            {
                string[] s = new string[2];
                s[0] = "data null begin";
                s[1] = "";

                return s;
            }
            if (cls.exit_table(d, "select id from job where "
                + (wfnc.isNULL(comm_policy, "NULL") ? "parent_id is NULL" : "parent_id=" + comm_policy)
                + " and name='" + sql_text(name)
                + "' and id<>" + code.ToString()))
            {
                string[] s = new string[2];
                s[0] = "data save";
                s[1] = "";

                return s;
            }
            str = str + ",path='" + type_save + "'";
            str = str.Remove(0, 1);

            if (code == 1)
            {
                code = cls.check_intnull(d.ExecuteScalar("insert into job(name,unit_id) values('" + sql_text(name) + "',"
                    + unit_id.ToString() + ")", "id", false));
                string unit = cls.wbsunit(unit_id);
                if (unit != "NULL")
                {
                    DataTable dt = d.Select("select name from unit where id=" + unit);
                    if (dt.Rows.Count > 0)
                    {
                        int x = d.DoCommand("update job set unit_name='" + sql_text(dt.Rows[0][0].ToString()) + "' where id="
                            + code.ToString() + " and unit_id=" + unit, false);
                    }
                }
                action = "insert into";
            }
            else if (wfnc.isNULL(d.Select("select parent_id from job where id=" + code.ToString()).Rows[0][0].ToString(), comm_policy))
            {
                action = "edit set";
            }
            else
            {
                action = "insert into";
            }
            int y = d.DoCommand("update job set " + str + " where id=" + code.ToString(), false);
            string[] sc = new string[3];
            sc[0] = "save unit";
            sc[1] = action;
            sc[2] = code.ToString();
            return sc;
        }

        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string sql_name(string value)
        {
            return value == null ? "" : System.Text.RegularExpressions.Regex.Replace(value, "[^A-Za-z0-9_]", "");
        }

    }
}
