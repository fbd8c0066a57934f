/*
 * Gives the message view page its list of current general messages and records when the user
 * closes one. loading combines messages sent to or by the current user, keeps those whose date_to
 * has not passed, and may put a system message first. It returns the row count and the JSON table
 * together. close logs a close action for a message at most once within a one-day window.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Web.Services;

namespace TimeWork
{
    public class page_message_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login("page:" + this.Title + ";");
        }
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] return_string = new string[2];
            string value_to = user.human_resource_code;
            MSSQL m = new MSSQL();
            DataTable dt = m.Select(
                "select * from " +
                "(select * from r_general_message where value_to='" + value_to + "' " +
                "union " +
                "select * from r_general_message where value_by='" + value_to + "') temp where date_to>='" + fnc.date_shamsi() + "'");

            // A configured global message is inserted as row 0 by column position, so
            // r_general_message must have at least seven columns in the order these values assume;
            // its line breaks become <br/> for HTML.
            if (w_options.w_general_message != "")
            {
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0][0] = 0;
                dt.Rows[0][1] = "system";
                dt.Rows[0][2] = w_options.w_general_message.Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                dt.Rows[0][3] = fnc.FTime();
                dt.Rows[0][4] = value_to;
                dt.Rows[0][5] = "";
                dt.Rows[0][6] = "0";
            }

            // The count includes the inserted system row.
            return_string[0] = dt.Rows.Count.ToString();
            return_string[1] = fnc.JsonTable(dt, "list");
            return return_string;
        }

        [WebMethod(EnableSession = true)]
        public static string close(string message_id)
        {
            MSSQL m = new MSSQL();
            // Quotes are doubled so the id can go inside a SQL string literal; null becomes an
            // empty id.
            string safe_message_id = (message_id ?? "").Replace("'", "''");
            // Looks for a type 6 action by this user on the message since one day ago, so repeated
            // closes in that window add only one record.
            int rec = fnc.cint(m.ExecuteScalar("select message_id from r_message_record where " +
            "codeh='" + user.human_resource_code + "' and message_id='" + safe_message_id + "' and action_type=6 and time>'" + utility.get_days_from_now_shamsi(-1) + "'"));
            if (rec == 0)
            {
                m.Tbl_Insert_Into(
                    "r_message_record", "message_id,action_type,note,num", "'" + safe_message_id + "','6','بستن','4'");
            }

            // Returns "ok" whether or not a record was inserted.
            return "ok";
        }
    }
}
