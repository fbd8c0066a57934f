/*
 * Serves the attendance-hour page: Page_Load only prefixes the title, and two static WebMethods
 * are called from client script. initial reads one SERVER_ACCESS_REG_GROUP group and returns
 * ready-made HTML fragments for its hour cells, its assigned users and its visit-time blocks,
 * looking names up in webPrj_users_detail. save checks the title and writes title, priority, day
 * and month back to the same table. The methods share no state; each creates its own MSSQL
 * instance.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_access_attendance : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = "ساعت حضور و غیاب | " + Page.Title;
        }

        #region webmethod
        /// <summary>
        /// Returns seven slots the client reads by position: hour number, hour cells, user rows,
        /// title, priority, visit-time blocks, filter. With code 0 no group is loaded, so slots 2
        /// to 4 stay null, slot 5 holds only the clear div and slot 6 is "(FALSE)".
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] initial(int code)
        {
            string[] send_back = new string[7];
            send_back[0] = "";
            string hour_access_time = "";
            MSSQL cn = new MSSQL();
            DataTable dt = cn.Select("select * from SERVER_ACCESS_REG_GROUP where gruop_code=" + code);
            string att_s = "";
            // Hours 1 to 36 are checked against the group's rows; each hour with no hour_no row
            // gets a clickable cell, and send_back[0] ends as the highest such hour, or stays
            // empty when all 36 exist.
            for (int i = 1; i <= 36; i++)
            {
                if (dt.Select("hour_no=" + i.ToString()).Length == 0)
                {
                    string[] pars = 
					{
						att_s,
						"<td class='td1 center' onclick='att_click(",i.ToString(),
						",1)' id='m",i.ToString(),"_2'></td>"
                        };
                    att_s = string.Concat(pars);
                    send_back[0] = i.ToString();
                }
            }

            send_back[1] = att_s;
            // Starting at FALSE keeps every appended " or user_code=N" term a valid expression,
            // e.g. user_code "_7,1_9" gives "(FALSE or user_code=7 or user_code=9)".
            string filter = "FALSE";
            DataTable dt_dr = cn.Select("select * from webPrj_users_detail");
            string user_dr = "";
            if (code != 0)
            {
                // A non-zero code expects a matching group row, as row 0 is read without a count
                // check.
                dt = cn.Select("select * from SERVER_ACCESS_REG_GROUP where gruop_code=" + code);
                hour_access_time = dt.Rows[0]["visit_time"].ToString();
                string code_doctor = dt.Rows[0]["user_code"].ToString();
                string[] doctor_code = code_doctor.Split('_');
                foreach (string dcode in doctor_code)
                {
                    if (dcode != "")
                    {
                        string[] dpart = dcode.Split(',');
                        DataRow[] drow = dt_dr.Select("user_code=" + dpart[0] + " and uname<>'0' and uname<>'' ");
                        // The term is added even when the lookup finds no user with a usable
                        // uname, so the filter can name users that get no checkbox.
                        filter = filter + " or user_code=" + dpart[0];
                        if (drow.Length > 0)
                        {
                            string lname = drow[0]["lname"].ToString();
                            user_dr = user_dr + "<div id='dr_" + dpart[0] + "' class='row padv10'>";
                            user_dr += "<div class='col-sm-1 center'>";
                            user_dr = user_dr + "<input type='checkbox' value='" + dpart[0] + "' checked/></div>";
                            user_dr = user_dr + "<div class='col-sm-3 blue2 font_5 center'>دکتر " + lname + "</div>";
                            user_dr += "</div>";
                        }
                    }
                }

                send_back[2] = user_dr;
                send_back[3] = dt.Rows[0]["gruop_title"].ToString();
                send_back[4] = dt.Rows[0]["priority"].ToString();
            }

            string hour_s = "";
            // visit_time holds ':'-separated blocks; in each, the first '_' part is the block id
            // and the rest are user entries whose first ',' part is a user code, so "3_12_15"
            // gives div h_3 with rows for users 12 and 15. Empty blocks, such as after a trailing
            // ':', are skipped.
            string[] hour_items = hour_access_time.Split(':');
            int ii;
            for (ii = 0; ii < hour_items.GetLength(0); ii++)
            {
                if (hour_items[ii] != "")
                {
                    string[] hour_parts = hour_items[ii].Split('_');
                    hour_s = hour_s + "<div id='h_" + hour_parts[0] + "' class='row padv10'>";
                    hour_s += "<div class='col-sm-12'>";
                    hour_s += "<table class='table'>";
                    hour_s += "<tbody>";
                    for (int k = 1; k < hour_parts.Length; k++)
                    {
                        string[] user_parts = hour_parts[k].Split(',');
                        DataRow[] dr2 = dt_dr.Select("user_code=" + user_parts[0] + " and uname<>'0' and uname<>'' ");
                        if (dr2.Length > 0)
                        {
                            string lname = dr2[0]["lname"].ToString();
                            hour_s = hour_s + "<tr id='dr_" + user_parts[0] + "'>";
                            hour_s += "<td class='center'>";
                            hour_s = hour_s + "<span class='blue2 font_5'>دکتر " + lname + "</span>";
                            hour_s += "</td>";
                            hour_s = hour_s + "<td class='center'><input type='checkbox' value='" + user_parts[0] + "' checked/></td>";
                            hour_s += "</tr>";
                        }
                    }

                    hour_s += "</tbody>";
                    hour_s += "</table>";
                    hour_s += "</div></div>";
                }
            }

            hour_s += "<div class='clear'></div>";
            send_back[5] = hour_s;
            send_back[6] = "(" + filter + ")";
            return send_back;
        }
        #endregion
        [WebMethod(EnableSession = true)]
        public static string save(int code, string name, int sort,
        string day, string month)
        {
            // Returns "1" for a blank name, the '!'-prefixed message when another non-removed
            // group has this title, and "0" after the update.
            if (name.Trim() == "")
                return "1";

            // Quotes are doubled because the values go into SQL string literals; a null day or
            // month becomes empty.
            string safe_name = name.Replace("'", "''");
            string safe_day = (day ?? "").Replace("'", "''");
            string safe_month = (month ?? "").Replace("'", "''");

            MSSQL cn = new MSSQL();
            DataTable ddt = cn.Select("Select * from SERVER_ACCESS_REG_GROUP where remove=0 and gruop_title='" + safe_name + "' and gruop_code<>" + code);
            if (ddt.Rows.Count > 0)
            {
                return "!این نام تکراری است";
            }

            // For code 0, code becomes what DoCommand returns for the highest REG_GRUOP_CODE with
            // this title, and the update then targets gruop_code with that value.
            if (int.Parse(code.ToString()) == 0)
            {
                code = cn.DoCommand("select max(REG_GRUOP_CODE) from SERVER_ACCESS_REG_GROUP where remove=0 and gruop_title='" + safe_name + "'", true);
            }

            int idi = cn.DoCommand("update SERVER_ACCESS_REG_GROUP set gruop_title='" + safe_name + "',priority=" + sort + ",day='" + safe_day + "',month='" + safe_month + "' where gruop_code=" + code);
            return "0";
        }
    }
}
