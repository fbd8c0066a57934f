/*
 * Static page methods called from the client with session state enabled. load returns three
 * strings: a JSON table of groups with three extra fixed rows, a JSON table of users whose
 * group_code is 0, and their count. delete and copy act on a tbl_companies row and return "ok" or
 * a message. Both refuse when the caller is not signed in or when the company's is_admin is "1".
 * Each builds SQL text with sys_adv.not_objects appended where used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

namespace TimeWork
{
    public partial class page_report_dynamic : System.Web.UI.Page
    {
        protected void Page_Load( object sender, EventArgs e )
        {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slot 0 holds the groups JSON, slot 1 the ungrouped users JSON, and slot 2 their
            // count.
            string[] ret = new string[3];

            DataTable orders = DB.GetGroups();
            DataRow emptyRow;

            // Rows.Add maps the array by column position, so the group table must have at least
            // four columns in code, name, then two numeric fields. The rows with codes 0, -1 and
            // -2 are added after the database rows.
            emptyRow = orders.Rows.Add( new object[] { "0", "ــــــــــ", "0", "0" } );
            
            DataRow allRow;

            allRow = orders.Rows.Add( new object[] { "-1", "المجموعات كافة", "0", "0" } );

            DataRow resetRow;

            resetRow = orders.Rows.Add( new object[] { "-2", "ادارة النظام", "0", "0" } );

            ret[0] = fnc.JsonTable( orders, "معالج حركة الموظف" );

            DataTable users = new MSSQL().Select( "SELECT code, name, is_admin FROM tbl_users WHERE group_code = 0 " + sys_adv.not_objects );

            for ( int i = 0; i < users.Rows.Count; i++ )
            {
                // Where is_admin reads "1", the displayed name is overwritten with a fixed label.
                if ( users.Rows[i]["is_admin"].ToString() == "1" )
                {
                    users.Rows[i]["name"] = "{ adm } ";
                }
            }

            // This overload writes its result into ret[1] by reference rather than returning it.
            fnc.JsonTable( ref ret[1], users, "بلا مجموعة" );

            // The count uses the same filter as the users query, so it should match the number of
            // rows in ret[1].
            ret[2] = new MSSQL().ExecuteScalar( "SELECT COUNT(*) FROM tbl_users WHERE group_code = 0 " + sys_adv.not_objects );

            return ret;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            if (!user.signed_in) return "Acces Denied!";
            MSSQL C = new MSSQL();

            DataTable dr = C.Select("SELECT reader_setting_code, is_admin FROM tbl_companies WHERE code=" + code.ToString());

            string reader = dr.Rows[0]["reader_setting_code"].ToString();

            if (dr.Rows[0]["is_admin"].ToString() == "1")
            {
                return "Acces Denied!";
            }

            // DeleteSetting is called with false. Any result other than "ok" is returned as is,
            // and no rows are deleted.
            string result = ReaderCore.DeleteSetting(reader,0==1);

            if (result != "ok")
            {
                return result;
            }

            // The company row is removed first, then its log rows and user rows, matched on
            // company_code.
            C.DoCommand("DELETE FROM tbl_companies WHERE code=" + code.ToString(), 0==1);
            C.DoCommand("DELETE FROM tbl_log WHERE company_code=" + code.ToString(), 0==1);
            C.DoCommand("DELETE FROM tbl_users WHERE company_code=" + code.ToString(), 0==1);
            
            return "ok";

        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            if (!user.signed_in) return "Acces Denied!";
            MSSQL C = new MSSQL();

            DataTable dr = C.Select(string.Concat(new string[] {
                "SELECT is_admin, mails_setting FROM tbl_companies WHERE 1=1 ",
                sys_adv.not_objects,
                " AND code='",
                code.ToString(),
                "'"
            }));

            if (dr.Rows[0]["is_admin"].ToString() == "1")
            {
                return "Acces Denied!";
            }

            string mails = dr.Rows[0]["mails_setting"].ToString();

            string orgereader;
            // On success, orgereader holds the code of the new company. On failure, it holds the
            // error text.
            if (!ReaderCore.CopySetting(C, "بدون اسم - ", "1", "0", name, code.ToString(), out orgereader))
            {
                return "ERR: " + orgereader;

            }

            Dictionary<string, string> ips_target;
            // The IP settings and per-user IP settings are copied from the source company to the
            // new one, keyed by parent_company. The returned code maps are not used afterwards.
            C.copy_row_sub("tbl_ips_setting", "code", "parent_company", code.ToString(), orgereader, out ips_target);
            Dictionary<string, string> ips_user;
            C.copy_row_sub("tbl_ips_setting_user", "code", "parent_company", code.ToString(), orgereader, out ips_user);

            dr = C.Select("SELECT name FROM tbl_companies WHERE code=" + orgereader);

            // The new company's name is stripped from the copied mail setting text. For example,
            // "x;Acme" becomes "x;" when the name is "Acme".
            string copyMail = mails.Replace(dr.Rows[0][0].ToString(), "");

            // Single quotes are doubled so the text stays inside the SQL string literal.
            C.DoCommand(
                "UPDATE tbl_companies SET mails_setting='" + copyMail.Replace("'", "''") + "' WHERE code=" + orgereader,
                0==1);

            return "ok";
        }
    }
}
