/*
 * Backs the overtime entry page, where page load admits only users with personnel-manager access.
 * Two session-enabled web methods serve the client. load returns the overtime-kind dropdown plus
 * either a stored overtime record or a time row. save splits a pipe-delimited form payload into
 * named fields, checks the personnel number and date, and passes the values to
 * cls_overtime.fun_save_add, whose reply array goes back to the client.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public class page_overtime : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            cls_page.Check_Auth_Access(this, user.access_kind.has_personnel_manager);
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row, string prow, string date, string overtime_kind_id)
        {
            string[] arr = new string[4];
            arr[3] = cls_libs.js_dropdown_array(cls_overtime.dt_overtime_kind, "");

            arr[0] = "";
            arr[1] = row;
            //----------
            if (row == "0")
            {
                MSSQL db = new MSSQL();

                string command = "" +
                    " select * from overtime where id='" + sql_text(prow) +
                    "' and date='" + sql_text(date) +
                    "' and overtime_kind_id='" + sql_text(overtime_kind_id) + "'";

                DataTable dt = db.Select(command);

                if (dt.Rows.Count > 0)
                {
                    arr[0] = cls_libs.js_dropdown_array(dt, "");

                    arr[2] = dt.Rows[0]["id"].ToString();

                    return arr;
                }
            }
            // Reached when row is "0" and no record matched, or for the "none" and "-" markers;
            // slot 2 stays null in these cases.
            if (row == "none" || row == "0" || row == "-")
            {
                return arr;
            }
            //------
            arr[2] = cls_libs.js_time_row(row);
            return arr;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int row, string prow, string data, string mode)
        {
            string overtime_id = "";
            string personnel_id = "";
            string date = "";
            string hours = "";
            string title = "";
            string overtime_kind_id = "";
            string cost_center = "";
            // The loop steps by two, so only even-indexed entries are read. Each entry's text
            // before its first '@' becomes the value, and the name returned by Field_Value0
            // decides which variable receives it.
            string[] dt = data.Split(new[] { '|' });
            for (int j = 0; j < dt.Length; j += 2)
            {
                string Field = cls_save.Field_Value0(dt[j], "@", "");
                string Row = dt[j].Split('@')[0];
                if (Field == null) continue;

                // The upper-cased first letter narrows the name, and then a prefix test picks the
                // variable. Names matching no case are ignored, so a field that never arrives
                // stays an empty string.
                switch (Field.Substring(0, 1).ToUpper())
                {
                    case "O":

                        // overtime_id is tested before the overtime_kind_ prefix so the two names
                        // starting with "o" go to different variables.
                        if (Field.StartsWith("overtime_id")) { overtime_id = Row; break; }
                        if (Field.Substring(0, 14) == "overtime_kind_") { overtime_kind_id = Row; break; }
                        break;
                    case "P":
                        if (Field.StartsWith("personnel_id")) { personnel_id = Row; break; }
                        break;
                    case "T":
                        if (Field.Substring(0, 5) == "title") { title = Row; break; }

                        break;
                    case "H":
                        if (Field.Substring(0, 5) == "hours") { hours = Row; break; }
                        break;
                    case "D":
                        if (Field.Substring(0, 4) == "date") { date = Row; break; }
                        break;
                    case "C":
                        if (Field.Substring(0, 11) == "cost_center") { cost_center = Row; break; }
                        break;
                }
            }

            // A failed check replies with status "3" in slot 0 and the message in slot 1, and
            // nothing is saved.
            string[] arr_ret = new string[2];
            //Personnel_id Control-----------
            string msg1;
            if (!cls_libs.com_Integer(prow, "", personnel_id, "خطا در شماره پرسنل", out msg1))
            {
                arr_ret[0] = "3";
                arr_ret[1] = msg1;
                return arr_ret;
            }

            //Date Control-------------   

            string msg;
            if (!cls_date_time.com_date1(prow, "", date, out msg))
            {
                arr_ret[0] = "3";
                arr_ret[1] = msg;
                return arr_ret;
            }
            //------------

            if (cls_libs.isNullOrEmpty(personnel_id, date))
            {
                return cls_overtime.fun_save_add(row, prow, personnel_id, "@kind=override_shift", hours, title, overtime_id, cost_center, overtime_kind_id, mode == "confirm");
            }

            string hour;
            if (!cls_con_date_time.com_time_format(personnel_id, date, out hour))
            {
                arr_ret[0] = "3";
                arr_ret[1] = hour;
                return arr_ret;
            }

            // Both save paths pass the fixed "@kind=override_shift" marker and a confirm flag that
            // is true only when mode is exactly "confirm".
            personnel_id = cls_libs.power_to_percent(personnel_id);
            return cls_overtime.fun_save_add(row, prow, personnel_id, "@kind=override_shift", hours, title, overtime_id, cost_center, overtime_kind_id, mode == "confirm");
        }
    }
}
