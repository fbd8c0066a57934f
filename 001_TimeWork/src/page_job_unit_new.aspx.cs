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
        protected void Page_Load(object sender, EventArgs e)
        {
            cls.check_session();
        }
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string script = "";
            string[] s = new string[3];

            s[0] = cls.load_kp7(0, false, "unit", options.name_org, "kp7", "unit_list", out script);
            s[2] = cls.load_user_select("select id,name,parent_id from unit");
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
            string pers_id = "";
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
                    pers_id = comp_id;
                    if (wfnc.isNULL(comp_id, "null") || wfnc.isNULL(comp_id, "")
                        || wfnc.isNULL(comp_id, "undefined") || !int.TryParse(comp_id, out parsed))
                    {
                        pers_id = "NULL";
                    }
                }
                str = str + "," + sql_name(arr[i].str1) + "='" + sql_text(comp_id) + "'";
            }
            string action = "insert into";
            MSSQL d = new MSSQL();

            type_save = "";
            if (wfnc.isNULL(pers_id.ToString(), "NULL"))
            {
                type_save = ",";
            }
            else
            {
                type_save = d.Select("select path from unit where id=" + pers_id.ToString()).Rows[0][0].ToString()
                    + pers_id.ToString() + ",";
            }
            if (type_save.Contains("," + code.ToString() + ",") || wfnc.isNULL(code.ToString(), pers_id))
            {
                string[] s = new string[2];
                s[0] = "data null begin";
                s[1] = "";

                return s;
            }
            if (cls.exit_table(d, "select id from unit where "
                + (wfnc.isNULL(pers_id, "NULL") ? "parent_id is NULL" : "parent_id=" + pers_id)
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
                code = cls.check_intnull(d.ExecuteScalar("insert into unit(name) values('" + sql_text(name) + "')", "id", false));
                action = "insert into";
            }
            else if (wfnc.isNULL(d.Select("select parent_id from unit where id=" + code.ToString()).Rows[0][0].ToString(), pers_id))
            {
                action = "edit set";
            }
            else
            {
                action = "insert into";
            }
            int y = d.DoCommand("update unit set " + str + " where id=" + code.ToString(), false);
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
