/*
 * Returns rows from a stored procedure for a date range, and adds or deletes rows in
 * garleren_staffstatus, all through static session-enabled web methods, while a plain page request
 * is redirected away. search unpacks a key/value string, fills open date ends with sentinels,
 * checks them with validation and returns serialized tables. save and delete each look up the
 * current user's active row in garleren_users by user.code() and require a true staffstatus_right
 * and a non-empty staffstatus_userlevel before writing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_stop_work_list : System.Web.UI.Page
    {
       

        protected void Page_Load(object sender, EventArgs e)
        {
            // Every normal request to this page is sent to page_default.aspx, so the page itself
            // never renders.
            Response.Redirect("page_default.aspx");
            
        }


        [WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string fdate = "";
            string tdate = "";
            // Slot 0 stays "ok" on every path. Slot 1 carries either a validation message or the
            // serialized fixed table. Slot 2 holds the query result and stays null when the user
            // is not signed in or validation fails.
            string[] result = { "ok", "", null };
            if (!user.signed_in) return result;
            if (data != "")
            {
                // Pairs are separated by '░' and key from value by '▒'. The "prefix_" part is
                // stripped from keys, unknown keys are ignored and a repeated key keeps its last
                // value. Example: "prefix_fdate▒1400/01/05" gives fdate 1400/01/05 and leaves
                // tdate empty.
                string[] arr = data.Split('░');
                for (int i = 0; i < arr.Length; i++)
                {
                    string[] arr1 = arr[i].Split('▒');
                    string key = arr1[0].Replace("prefix_", "");
                    string value = arr1[1];
                    if (key == "fdate")
                    {
                        fdate = value;
                    }
                    else if (key == "tdate")
                    {
                        tdate = value;
                    }
                }
            }
            // Missing ends become sentinels that are passed as-is to the stored procedure. For
            // validation, each sentinel is swapped for 1389/01/01 so an open range still passes;
            // with the example above, validation sees 1400/01/05 and 1389/01/01.
            if (fdate == "")
                fdate = "00/00/0000";
            if (tdate == "")
                tdate = "99/99/9999";

            string error;
            if (!validation(fdate == "00/00/0000" ? "1389/01/01" : fdate, tdate == "99/99/9999" ? "1389/01/01" : tdate, out error))
            {
                result[1] = error;
                return result;
            }
            MSSQL MSSQL = new MSSQL();

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "sp_get_stop_work_list_new";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("fdate", fdate);
            cmd.Parameters.AddWithValue("tdate", tdate);
            cmd.Parameters.AddWithValue("pdebug", "");
            DataTable dt = MSSQL.Select(cmd);

            // A fixed four-column, four-row table named "table" is serialized into slot 1
            // alongside the query result.
            DataTable dtC = new DataTable();
            dtC.TableName = "table";
            dtC.Columns.Add("col1");
            dtC.Columns.Add("col2");
            dtC.Columns.Add("col3");
            dtC.Columns.Add("col4");
            dtC.Rows.Add("r1c1", "r1c2", "v1", "v2");
            dtC.Rows.Add("r2c1", "r2c2", "r2c3", "v2");
            dtC.Rows.Add("r3c1", "r3c2", "v1", "v2");
            dtC.Rows.Add("r4c1", "r4c2", "r4c3", "v2");

            result[1] = functions.serialize(dtC);
            result[2] = functions.serialize(dt);

            return result;

        }

        [WebMethod(EnableSession = true)]
        public static string save(string prow, string date, string detail)
        {
            // An empty date is rejected before any database access. A null date gets past this
            // check and is stored as an empty string below.
            if (date == "")
            {
                return "ENTERDATE";
            }
            MSSQL MSSQL = new MSSQL();

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select u.prow,u.staffstatus_right,u.staffstatus_userlevel from garleren_users u where u.terminate=0 and u.prow=@prow";
            cmd.Parameters.AddWithValue("prow", user.code());
            DataTable dt = MSSQL.Select(cmd);

            // The caller must be signed in, have a row with terminate=0, and have a
            // staffstatus_right value that is_true accepts after serialization with quotes
            // removed.
            if (user.signed_in && dt.Rows.Count > 0 && new functions().is_true(functions.serialize(dt.Rows[0]["staffstatus_right"]).Replace("\"", "")))
            {
                SqlCommand cmd1 = new SqlCommand();
                // The user row is read again for staffstatus_userlevel. An empty serialized value
                // refuses the insert with the fixed message in the else branch.
                cmd1.CommandText = "select u.prow,u.staffstatus_userlevel from garleren_users u where u.terminate=0 and u.prow=@prow";
                cmd1.Parameters.AddWithValue("prow", user.code());
                dt = MSSQL.Select(cmd1);
                if (functions.serialize(dt.Rows[0]["staffstatus_userlevel"]).Replace("\"", "") != "")
                {

                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "insert garleren_staffstatus(tdate,detail,prow) VALUES (@date,@detail,@prow)";
                    cmd2.Parameters.AddWithValue("date", date ?? "");
                    cmd2.Parameters.AddWithValue("detail", detail ?? "");
                    // The target prow comes from the client, not from user.code(), and null
                    // becomes DBNull. The method returns "ok" once the command runs, whatever its
                    // row count.
                    cmd2.Parameters.AddWithValue("prow", (object)prow ?? DBNull.Value);
                    int r = new MSSQL().DoCommand(cmd2);
                    return "ok";

                }
                else
                {
                    return "فقط کارشناسان امنیت قادر به ثبت وضعیت هستند";
                }
            }
            else
            {
                return "SAVEERROR";
            }
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string prow)
        {
            

            MSSQL MSSQL = new MSSQL();

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select u.staffstatus_right,u.staffstatus_userlevel from garleren_users u where u.terminate=0 and u.prow=@prow";
            cmd.Parameters.AddWithValue("prow", user.code());
            DataTable dt = MSSQL.Select(cmd);
            // This is the same permission rule as save, checked in one condition: not signed in,
            // no active row, a false right or an empty user level each give SAVEERROR.
            if (!user.signed_in || dt.Rows.Count == 0 || !new functions().is_true(functions.serialize(dt.Rows[0]["staffstatus_right"]).Replace("\"", "")) || functions.serialize(dt.Rows[0]["staffstatus_userlevel"]).Replace("\"", "") == "")
                return "SAVEERROR";

            SqlCommand cmd1 = new SqlCommand();
            // Deletes every garleren_staffstatus row with the given prow; zero matches still
            // returns "ok".
            cmd1.CommandText = "delete from garleren_staffstatus where prow=@prow";
            cmd1.Parameters.AddWithValue("prow", (object)prow ?? DBNull.Value);
            int r = new MSSQL().DoCommand(cmd1);
            return "ok";
        }

        /// <summary>
        /// Both dates must be 10 characters, read as year at 0–3, month at 5–6 and day at 8–9. The
        /// separators are not checked, and days up to 31 pass for any month.
        /// </summary>
        private static bool validation(string fdate, string tdate, out string error)
        {
            if (fdate.Length != 10)
            {
                error = "تاریخ باید شامل روز و ماه و سال باشد";
            }
            else if (fnc.cint(fdate.Substring(0, 4)) < 1389)
            {
                error = "سال حداقل باید 1389 باشد";
            }
            else if (fnc.cint(fdate.Substring(5, 2)) > 12 || fnc.cint(fdate.Substring(5, 2)) == 0)
            {
                error = "ماه باید بین 1 و 12 باشد";
            }
            else if (fnc.cint(fdate.Substring(8, 2)) > 31 || fnc.cint(fdate.Substring(8, 2)) == 0)
            {
                error = "روز باید بین 1 و 31 باشد";
            }
            else if (tdate.Length != 10)
            {
                error = "تاریخ باید شامل روز و ماه و سال باشد";
            }
            else if (fnc.cint(tdate.Substring(0, 4)) < 1389)
            {
                error = "سال حداقل باید 1389 باشد";
            }
            else if (fnc.cint(tdate.Substring(5, 2)) > 12 || fnc.cint(tdate.Substring(5, 2)) == 0)
            {
                error = "ماه باید بین 1 و 12 باشد";
            }
            else if (fnc.cint(tdate.Substring(8, 2)) > 31 || fnc.cint(tdate.Substring(8, 2)) == 0)
            {
                error = "روز باید بین 1 و 31 باشد";
            }
            else
            {
                error = "";
                return true;
            }

            // Each failing branch sets its own message and then falls through to this line, so on
            // failure the caller always receives this general message.
            error = "خطا در تاریخ ها";
            return false;
        }

    }
}
