/*
 * Reads and stores announcement class codes for a user through three page methods that share no
 * state. The string get_replace returns ("1" or "0") matches the replace flag that save checks,
 * and a flag of 1 makes save delete the existing mail_class_sec rows for that root before
 * inserting the new one.
 */
using Kavenegar.FAEnumerables;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_section_admin_new : System.Web.UI.Page
    {
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int prow)
        {
            string[] restr = new string[1];
            MSSQL m_mssql = new MSSQL();
            string mailbox = "";
            // An id of 0 skips the lookup and yields an empty string; any other id must match a
            // user row, because Rows[0] is read without a count check.
            if(prow != 0) {
                DataTable emp_dt = m_mssql.Select("SELECT * FROM [user] WHERE (id ='" + Convert.ToString(prow) +"')");
                // Wraps the value in commas, so "3,5" becomes ",3,5," and every entry has a comma
                // on each side.
                mailbox = "," + emp_dt.Rows[0]["mailbox"].ToString() + ",";
            }
            restr[0] = ""+ mailbox + "";
            return restr;
        }

        //取得我是不是權限
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_replace(int prow)
        {
            MSSQL m_mssql = new MSSQL();
            if (m_mssql.Select("SELECT * FROM [mail_class_sec] WHERE root = " + prow).Rows.Count > 0) 
            {
                return "1";
            }
            return "0";
        }

        //儲存(權限開放)
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int prow, string codes, int replace)
        {
            if(codes == "")
            {
                return "公告權限沒有任何設置";
            }

            MSSQL m_mssql = new MSSQL();
            // Drops the last character, so a list sent as "3,5," is stored as "3,5".
            codes = codes.Substring(0, codes.Length - 1);
            codes = codes.Replace("'", "''");
            if(replace == 1)
            {
                int b = m_mssql.DoCommand("DELETE FROM [mail_class_sec] WHERE (root = '" + prow + "')");
            }

            int chk = m_mssql.DoCommand("INSERT INTO [mail_class_sec] (root,class_id) VALUES ('" + prow + "','" + codes + "')");
            return "更改已完成-瀏覽此頁面應看不到公告名單";
        }
    }
}
