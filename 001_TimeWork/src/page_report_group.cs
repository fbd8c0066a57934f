/*
 * Edits one Staff_report row for a browser page. load returns ten slots: slot 0 is always a lookup
 * plus sys_adv.not_objects, and a nonzero code also fills slots 1 and 3 from that row's Detail and
 * Amount. save rejects a title another row already uses, picks a new code when code is 0, and
 * passes the row to GF_F.sqldo.
 */
using System;
using System.Data;
namespace TimeWork {

    public class page_report_group : System.Web.UI.Page {

        protected void Page_Load(object sender, System.EventArgs e) {
            GF_F.defaults();
        }

        private static string sql_text(string value) {
            return (value ?? "").Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code) {
            string[] tmp = {"", "", "", "", "", "", "", "", "", ""};
            tmp[0] = fnc.cstr(GF_F.perO("O44") + sys_adv.not_objects);
            if (code != 0) {
                MSSQL obj_sql = new MSSQL();
                DataTable dt = obj_sql.Select("SELECT * FROM Staff_report WHERE ID=" + fnc.cint(code) + "");
                tmp[1] = GF_F.num(dt.Rows[0]["Detail"].ToString());
                tmp[3] = fnc.cstr(dt.Rows[0]["Amount"].ToString());
            }
            return tmp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string group_id, string title) {
            MSSQL obj_sql = new MSSQL();
            MSSQL dodel = obj_sql;
            // Excluding ID=code lets a row keep its own title when saved again.
            DataTable dt = dodel.Select("SELECT ID FROM Staff_report WHERE Detail='" + sql_text(title) + "' AND (ID<>" + code + ")");
            if (fnc.cint(dt.Rows.Count) > 0) {
                return GF_F.perO("O45");
            }
            if (code == 0) {
                dt = obj_sql.Select("SELECT MAX(Amount) as code FROM Staff_report");
                // The new code is one above the highest Amount read through GF_F.last: a maximum
                // of 7 gives 8, and any result below 1 gives 1.
                code = Convert.ToInt32(GF_F.last(Convert.ToString(dt.Rows[0][0])));
                if (code < 1) {
                    code = 1;
                } else {
                    code = code + 1;
                }
            }
            // code goes in as both the first and the tenth argument.
            GF_F.sqldo(fnc.cint(code), group_id, "", title, "", "", "", "", GF_F.proID, code, GF_F.com_ID, "", "", "", fnc.cstr(0), "", "");
            return fnc.cstr(1);
        }

    }
}
